// Stand-in for the Unity engine: UnityEngine.Object, the base of every engine object, with the
// engine's null semantics (a destroyed object equals null), Instantiate and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Object
    {
        static int nextInstanceId = -1000;

        [NonSerialized]
        internal bool destroyed;
        [NonSerialized]
        readonly int instanceId = nextInstanceId--;
        [NonSerialized]
        string objectName = string.Empty;

        public string name
        {
            get { return GetName(); }
            set { SetName(value); }
        }

        internal virtual string GetName()
        {
            return objectName;
        }

        internal virtual void SetName(string value)
        {
            objectName = value;
        }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            if (IsNull(x) || IsNull(y))
            {
                return IsNull(x) && IsNull(y);
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        public override bool Equals(object other)
        {
            if (other != null && !(other is Object))
            {
                return false;
            }
            return this == (Object)other;
        }

        public override int GetHashCode()
        {
            return instanceId;
        }

        public override string ToString()
        {
            return name + " (" + GetType().Name + ")";
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void Destroy(Object obj, float t)
        {
            if (!IsNull(obj))
            {
                Engine.ScheduleDestroy(obj, t);
            }
        }

        public static Object Instantiate(Object original)
        {
            return Cloner.Clone(original, null, null);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Cloner.Clone(original, position, rotation);
        }
    }

    /// <summary>
    /// Copies a GameObject with its children and components as the engine does: the fields the
    /// engine serializes (public or [SerializeField], of serializable types) are copied, and
    /// references into the copied hierarchy point into the copy.
    /// </summary>
    static class Cloner
    {
        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            if (original == null)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            // Unity's Instantiate also clones objects that are neither GameObjects nor Components,
            // such as a ScriptableObject or a Material. This stub casts anything else to
            // Component, so such an original ends in an InvalidCastException.
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            bool loading = Engine.Loading;
            Engine.Loading = true;
            GameObject copy;
            try
            {
                copy = CopyTree(source, null, map);
                foreach (var pair in map)
                {
                    if (pair.Key is Component)
                    {
                        CopyFields(pair.Key, pair.Value, pair.Key.GetType(), map);
                    }
                }
            }
            finally
            {
                Engine.Loading = loading;
            }
            copy.name = source.name + "(Clone)";
            if (position.HasValue)
            {
                copy.transform.position = position.Value;
                copy.transform.rotation = rotation.Value;
            }
            if (!loading)
            {
                Engine.Awaken(copy);
            }
            return map[original];
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name);
            copy.tag = source.tag;
            copy.layer = source.layer;
            copy.SetActive(source.activeSelf);
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.AttachTo(parent);
            foreach (Component c in source.components)
            {
                if (!(c is Transform))
                {
                    map[c] = copy.AddComponentInternal(c.GetType());
                }
            }
            CopyFields(source.transform, copy.transform, typeof(Transform), map);
            foreach (Transform child in source.transform)
            {
                CopyTree(child.gameObject, copy.transform, map);
            }
            return copy;
        }

        static void CopyFields(object from, object to, Type type, Dictionary<Object, Object> map)
        {
            for (Type t = type; t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly)
                    {
                        continue;
                    }
                    if (!engineType && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)
                    {
                        continue;
                    }
                    object value;
                    if (TryCopy(f.GetValue(from), f.FieldType, map, out value))
                    {
                        f.SetValue(to, value);
                    }
                }
            }
        }

        static bool Serializable(Type t)
        {
            // Any struct passes here, so its fields are copied into the clone. Unity copies only
            // structs marked [Serializable] and its own built-in types, and leaves the fields of
            // other structs at their starting values in the copy.
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t.IsValueType
                || typeof(Object).IsAssignableFrom(t)
                || (t.IsArray && t.GetArrayRank() == 1 && Serializable(t.GetElementType()))
                || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && Serializable(t.GetGenericArguments()[0]))
                || (t.IsClass && t.IsSerializable && !typeof(Delegate).IsAssignableFrom(t) && !typeof(IEnumerable).IsAssignableFrom(t));
        }

        static bool TryCopy(object value, Type type, Dictionary<Object, Object> map, out object copy)
        {
            copy = null;
            if (!Serializable(type))
            {
                return false;
            }
            // A null field of a serializable class, list or array stays null in this stub. Unity's
            // serializer keeps no null for these, and the clone gets a new default instance or an
            // empty collection instead.
            if (value == null || type.IsValueType || type == typeof(string))
            {
                copy = value;
            }
            else if (value is Object)
            {
                Object mapped;
                copy = map.TryGetValue((Object)value, out mapped) ? mapped : value;
            }
            else if (type.IsArray)
            {
                var source = (Array)value;
                var array = Array.CreateInstance(type.GetElementType(), source.Length);
                for (int i = 0; i < source.Length; i++)
                {
                    object element;
                    TryCopy(source.GetValue(i), type.GetElementType(), map, out element);
                    array.SetValue(element, i);
                }
                copy = array;
            }
            else if (value is IList)
            {
                var list = (IList)Activator.CreateInstance(type);
                Type elementType = type.GetGenericArguments()[0];
                foreach (object item in (IList)value)
                {
                    object element;
                    TryCopy(item, elementType, map, out element);
                    list.Add(element);
                }
                copy = list;
            }
            else
            {
                copy = Activator.CreateInstance(value.GetType(), true);
                CopyFields(value, copy, value.GetType(), map);
            }
            return true;
        }
    }
}
