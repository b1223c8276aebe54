// Stand-in for the Unity engine: Component, Behaviour and MonoBehaviour, the scripts' base, with
// their coroutines (run by UnityEngine.StandIn.Engine).
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
    /// <summary>
    /// Script components reach everything through the GameObject they sit on, and MonoBehaviour
    /// hands starting and stopping coroutines to Engine, which keeps in each Coroutine the stack of
    /// nested routines it runs and what its last yield waits for.
    /// </summary>
    public class Component : Object
    {
        [NonSerialized]
        internal GameObject go;

        public GameObject gameObject
        {
            get { return go; }
        }

        public Transform transform
        {
            get { return go.transform; }
        }

        public string tag
        {
            get { return go.tag; }
            set { go.tag = value; }
        }

        internal override string GetName()
        {
            return go.name;
        }

        internal override void SetName(string value)
        {
            go.name = value;
        }

        /// <summary>Called when a script adds the component, before its Awake.</summary>
        internal virtual void OnAdded()
        {
            // Only components that fit themselves to their object (BoxCollider2D) use this.
        }

        public Collider collider
        {
            get { return go.GetComponent<Collider>(); }
        }

        public Collider2D collider2D
        {
            get { return go.collider2D; }
        }

        public Renderer renderer
        {
            get { return go.renderer; }
        }

        public Component GetComponent(Type type)
        {
            return go.GetComponent(type);
        }

        public T GetComponent<T>()
        {
            return go.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return go.GetComponentInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return go.GetComponentsInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return go.GetComponentsInChildren<T>(includeInactive);
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field here: turning it off or on calls no OnDisable or OnEnable, which Unity's
        /// property does; Engine only checks it before Start and Update.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized]
        internal bool awakened;
        [NonSerialized]
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.StartCoroutine(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            var routine = Engine.Invoke(this, methodName, value) as IEnumerator;
            if (routine == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            return Engine.StartCoroutine(this, routine, methodName);
        }

        public void StopCoroutine(string methodName)
        {
            Engine.StopCoroutines(this, methodName);
        }

        public void StopAllCoroutines()
        {
            Engine.StopCoroutines(this, null);
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal string methodName;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitingFor;
        internal int waitFrame;
        internal float resumeTime;
        internal bool done;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
