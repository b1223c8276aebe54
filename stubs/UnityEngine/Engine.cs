// Stand-in for the Unity engine's player loop, outside Unity's API: the host and the tests build
// a scene through a callback, step frames of a given length and move the pointer. A frame runs
// as the engine's does: time and input, Start, mouse events, Update, coroutines, end of frame,
// then the objects destroyed during it go away.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine.StandIn
{
    /// <summary>
    /// Keeps the whole scene in static lists shared by every call: objects and components add
    /// themselves through Register, All skips the destroyed ones, and Load must run before any
    /// Step, marking what an earlier scene left as destroyed and waking the scripts on active
    /// objects once the build callback returns. Script methods are found by name through a cache
    /// that walks the script's type chain down to MonoBehaviour, and what they throw is logged
    /// rather than passed on. Each Coroutine keeps a stack of nested routines that Advance drives
    /// to its next yield, and Ready decides from that yield when it goes on.
    /// </summary>
    public static class Engine
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Component> components = new List<Component>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, Object> resources = new Dictionary<string, Object>();
        static readonly Dictionary<string, MethodInfo[]> methods = new Dictionary<string, MethodInfo[]>();
        static bool pointerHeld;
        static bool pausePending;
        static GameObject mouseDownTarget;
        static GameObject mouseOver;

        /// <summary>Every line the game logged since the scene loaded, as "Kind: message".</summary>
        public static readonly List<string> Log = new List<string>();

        /// <summary>The lines of Log that are errors or exceptions thrown by scripts.</summary>
        public static readonly List<string> Errors = new List<string>();

        /// <summary>Where log lines are printed as well; null prints nothing.</summary>
        public static TextWriter LogWriter = Console.Error;

        public static int Frame { get; private set; }
        public static bool QuitRequested { get; internal set; }
        internal static bool Loading { get; set; }
        internal static string ServerUrl { get; private set; }

        /// <summary>Every GameObject in the scene, active or not, in the order they were made.</summary>
        public static IList<GameObject> Objects
        {
            get { return objects.Where(o => !o.destroyed).ToList(); }
        }

        /// <summary>
        /// Starts afresh from the settings (GAME_DATA_PATH, GAME_SCREEN as "720x1280",
        /// GAME_RANDOM_SEED, GAME_SERVER_URL) and the saved PlayerPrefs, builds the scene, and
        /// wakes every script on an active object in the order the scene added them.
        /// </summary>
        public static void Load(Action build)
        {
            // What an earlier scene left behind is gone, and compares equal to null.
            foreach (GameObject o in objects)
            {
                o.destroyed = true;
            }
            foreach (Component c in components)
            {
                c.destroyed = true;
            }
            objects.Clear();
            components.Clear();
            coroutines.Clear();
            doomed.Clear();
            resources.Clear();
            Log.Clear();
            Errors.Clear();
            Frame = 0;
            Time.time = 0f;
            Time.deltaTime = 0f;
            Time.timeScale = 1f;
            Input.pointer = Vector3.zero;
            Input.held = Input.down = Input.up = pointerHeld = false;
            mouseDownTarget = mouseOver = null;
            QuitRequested = false;
            AudioListener.volume = 1f;

            string screen = Environment.GetEnvironmentVariable("GAME_SCREEN") ?? "720x1280";
            Screen.width = int.Parse(screen.Split('x')[0]);
            Screen.height = int.Parse(screen.Split('x')[1]);
            Application.persistentDataPath = Environment.GetEnvironmentVariable("GAME_DATA_PATH")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".match3");
            Directory.CreateDirectory(Application.persistentDataPath);
            ServerUrl = Environment.GetEnvironmentVariable("GAME_SERVER_URL");
            string seed = Environment.GetEnvironmentVariable("GAME_RANDOM_SEED");
            Random.Seed(string.IsNullOrEmpty(seed) ? (int?)null : int.Parse(seed));
            PlayerPrefs.Load();

            Loading = true;
            try
            {
                build();
            }
            finally
            {
                Loading = false;
            }
            foreach (MonoBehaviour b in All<MonoBehaviour>())
            {
                if (b.gameObject.activeInHierarchy)
                {
                    Awaken(b);
                }
            }
            pausePending = true;
        }

        /// <summary>A blank placeholder image of the given size in world units.</summary>
        public static Sprite CreateSprite(string name, float width, float height)
        {
            return new Sprite { name = name, bounds = new Bounds(Vector3.zero, new Vector3(width, height, 0f)) };
        }

        public static Material CreateMaterial(string name)
        {
            return new Material { name = name };
        }

        /// <summary>Makes an asset loadable with Resources.Load under this path.</summary>
        public static void AddResource(string path, Object asset)
        {
            resources[path] = asset;
        }

        internal static Object Resource(string path)
        {
            Object asset;
            return resources.TryGetValue(path, out asset) ? asset : null;
        }

        /// <summary>Puts the pointer at a screen position, pressed or not, for the next frame.</summary>
        public static void SetPointer(Vector2 screenPosition, bool pressed)
        {
            Input.pointer = screenPosition;
            pointerHeld = pressed;
        }

        /// <summary>Where an object shows on the screen: the middle of its collider, else its position.</summary>
        public static Vector2 ScreenPointOf(GameObject go)
        {
            Collider2D c = go.collider2D;
            Vector3 world = c != null ? (Vector3)((c.Min + c.Max) * 0.5f) : go.transform.position;
            return Camera.main.WorldToScreenPoint(world);
        }

        /// <summary>Runs frames of the given length for a number of seconds of game time.</summary>
        public static void Run(float seconds, float frameLength)
        {
            for (float t = 0f; t < seconds - 1e-4f; t += frameLength)
            {
                Step(frameLength);
            }
        }

        /// <summary>One frame of the given length.</summary>
        public static void Step(float frameLength)
        {
            Frame++;
            Time.deltaTime = frameLength * Time.timeScale;
            Time.time += Time.deltaTime;

            Input.down = pointerHeld && !Input.held;
            Input.up = !pointerHeld && Input.held;
            Input.held = pointerHeld;

            foreach (MonoBehaviour b in All<MonoBehaviour>())
            {
                if (b.awakened && !b.started && b.enabled && !b.destroyed && b.gameObject.activeInHierarchy)
                {
                    b.started = true;
                    var routine = Invoke(b, "Start", null) as IEnumerator;
                    if (routine != null)
                    {
                        StartCoroutine(b, routine, null);
                    }
                }
            }
            // As in the engine, a script shown last frame has started before the pointer reaches it.
            SendMouseEvents();
            if (pausePending)
            {
                // A phone tells every script once at start that the application is not paused.
                pausePending = false;
                foreach (MonoBehaviour b in All<MonoBehaviour>())
                {
                    if (!b.destroyed && b.gameObject.activeInHierarchy)
                    {
                        Call(b, "OnApplicationPause", false);
                    }
                }
            }
            foreach (MonoBehaviour b in All<MonoBehaviour>())
            {
                if (b.started && b.enabled && !b.destroyed && b.gameObject.activeInHierarchy)
                {
                    // Only Update is called here: no FixedUpdate or LateUpdate reaches the
                    // scripts, while Unity also sends both to enabled scripts.
                    Invoke(b, "Update", null);
                }
            }
            ResumeCoroutines(false);
            ResumeCoroutines(true);
            // Destruction comes after the end-of-frame coroutines here, while Unity destroys
            // objects after the Update loop and before rendering, so before it resumes a
            // WaitForEndOfFrame.
            DestroyDue();
        }

        /// <summary>Saves PlayerPrefs, as the engine does when the application ends.</summary>
        public static void Shutdown()
        {
            // No OnApplicationQuit reaches the scripts here, unlike Unity, which sends it to them
            // as the application quits.
            PlayerPrefs.Save();
        }

        internal static void Write(string kind, string message)
        {
            string line = kind + ": " + message;
            Log.Add(line);
            if (kind == "Error" || kind == "Exception")
            {
                Errors.Add(line);
            }
            if (LogWriter != null)
            {
                LogWriter.WriteLine(line);
            }
        }

        internal static void Register(Object o)
        {
            if (o is GameObject)
            {
                objects.Add((GameObject)o);
            }
            else
            {
                components.Add((Component)o);
            }
        }

        internal static List<T> All<T>()
        {
            var found = new List<T>();
            foreach (Component c in components)
            {
                if (c is T && !c.destroyed)
                {
                    found.Add((T)(object)c);
                }
            }
            return found;
        }

        // ----- Life cycle and messages -----

        internal static void Awaken(GameObject go)
        {
            if (Loading)
            {
                return;
            }
            foreach (MonoBehaviour b in go.GetComponentsInChildren<MonoBehaviour>())
            {
                Awaken(b);
            }
        }

        internal static void Awaken(Component c)
        {
            var b = c as MonoBehaviour;
            if (b != null && !b.awakened && !b.destroyed)
            {
                b.awakened = true;
                // No OnEnable follows Awake here, unlike Unity, which calls OnEnable right after
                // Awake on an enabled script of an active object.
                Invoke(b, "Awake", null);
            }
        }

        static MethodInfo[] Methods(Type type, string name)
        {
            string key = type.FullName + "." + name;
            MethodInfo[] found;
            if (!methods.TryGetValue(key, out found))
            {
                var list = new List<MethodInfo>();
                for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    list.AddRange(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(m => m.Name == name && m.GetParameters().Length <= 1 && !list.Any(o => o.GetBaseDefinition() == m.GetBaseDefinition())));
                }
                found = list.ToArray();
                methods[key] = found;
            }
            return found;
        }

        /// <summary>Calls a script's method by name with one argument or none; false when it has none.</summary>
        internal static bool Call(MonoBehaviour b, string name, object value)
        {
            MethodInfo[] candidates = Methods(b.GetType(), name);
            MethodInfo m = candidates.FirstOrDefault(c => c.GetParameters().Length == 1 && (value == null || c.GetParameters()[0].ParameterType.IsInstanceOfType(value)))
                ?? candidates.FirstOrDefault(c => c.GetParameters().Length == 0);
            if (m == null)
            {
                return false;
            }
            Run(m, b, m.GetParameters().Length == 1 ? new[] { value } : new object[0]);
            return true;
        }

        internal static object Invoke(MonoBehaviour b, string name, object value)
        {
            MethodInfo[] candidates = Methods(b.GetType(), name);
            MethodInfo m = candidates.FirstOrDefault(c => c.GetParameters().Length == (value == null ? 0 : 1))
                ?? candidates.FirstOrDefault();
            return m == null ? null : Run(m, b, m.GetParameters().Length == 1 ? new[] { value } : new object[0]);
        }

        static object Run(MethodInfo m, object target, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Write("Exception", e.InnerException.ToString());
                return null;
            }
        }

        static void SendQuiet(GameObject go, string name)
        {
            if (go != null && go.activeInHierarchy)
            {
                foreach (Component c in go.components.ToArray())
                {
                    if (c is MonoBehaviour && !c.destroyed)
                    {
                        Call((MonoBehaviour)c, name, null);
                    }
                }
            }
        }

        /// <summary>
        /// The pointer is cast through Camera.main onto the active 2D colliders; the one hit gets
        /// OnMouseDown, OnMouseUp, OnMouseUpAsButton, OnMouseEnter and OnMouseExit as in the engine.
        /// </summary>
        static void SendMouseEvents()
        {
            Camera cam = Camera.main;
            GameObject hit = null;
            if (cam != null)
            {
                RaycastHit2D h = Physics2D.Raycast(cam.ScreenToWorldPoint(Input.pointer), Vector2.zero, float.PositiveInfinity);
                hit = h.collider != null ? h.collider.gameObject : null;
            }
            if (Input.down)
            {
                mouseDownTarget = hit;
                SendQuiet(hit, "OnMouseDown");
            }
            if (Input.up)
            {
                GameObject target = mouseDownTarget;
                mouseDownTarget = null;
                if (target != null)
                {
                    SendQuiet(target, "OnMouseUp");
                    if (target == hit)
                    {
                        SendQuiet(target, "OnMouseUpAsButton");
                    }
                }
            }
            else if (Input.held && mouseDownTarget != null)
            {
                SendQuiet(mouseDownTarget, "OnMouseDrag");
            }
            // No OnMouseOver is sent for each frame the pointer stays over the same object, which
            // Unity sends.
            if (hit != mouseOver)
            {
                if (mouseOver != null)
                {
                    SendQuiet(mouseOver, "OnMouseExit");
                }
                SendQuiet(hit, "OnMouseEnter");
                mouseOver = hit;
            }
        }

        // ----- Coroutines -----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner, methodName = methodName };
            co.stack.Push(routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, string methodName)
        {
            foreach (Coroutine co in coroutines)
            {
                if (co.owner == (object)owner && (methodName == null || co.methodName == methodName))
                {
                    co.done = true;
                }
            }
        }

        /// <summary>Coroutines stop when their object goes inactive.</summary>
        internal static void Deactivated(GameObject go)
        {
            foreach (Coroutine co in coroutines)
            {
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy)
                {
                    co.done = true;
                }
            }
        }

        static void Advance(Coroutine co)
        {
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Write("Exception", e.ToString());
                    co.done = true;
                    return;
                }
                if (!more)
                {
                    co.stack.Pop();
                    co.done = co.stack.Count == 0;
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator)
                {
                    co.stack.Push((IEnumerator)current);
                    continue;
                }
                co.waitingFor = current;
                co.waitFrame = Frame;
                if (current is WaitForSeconds)
                {
                    co.resumeTime = Time.time + ((WaitForSeconds)current).seconds;
                }
                return;
            }
        }

        static bool Ready(Coroutine co, bool endOfFrame)
        {
            if (co.waitingFor is WaitForEndOfFrame)
            {
                return endOfFrame;
            }
            if (endOfFrame || co.waitFrame >= Frame)
            {
                return false;
            }
            if (co.waitingFor is WaitForSeconds)
            {
                // A little slack, so the sum of frame lengths meets the time it should.
                return Time.time >= co.resumeTime - 1e-5f;
            }
            if (co.waitingFor is Coroutine)
            {
                return ((Coroutine)co.waitingFor).done;
            }
            return true;
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (!co.done && Ready(co, endOfFrame))
                {
                    Advance(co);
                }
            }
            coroutines.RemoveAll(co => co.done);
        }

        // ----- Destruction -----

        internal static void ScheduleDestroy(Object o, float delay)
        {
            doomed.Add(new KeyValuePair<Object, float>(o, Time.time + delay));
        }

        static void DestroyDue()
        {
            foreach (var pair in doomed.ToArray())
            {
                if (pair.Value <= Time.time)
                {
                    doomed.Remove(pair);
                    DestroyNow(pair.Key);
                }
            }
        }

        /// <summary>
        /// Scripts removed here get no OnDisable or OnDestroy, which Unity calls on scripts whose
        /// object has been active.
        /// </summary>
        static void DestroyNow(Object o)
        {
            if (o.destroyed)
            {
                return;
            }
            var go = o as GameObject;
            if (go != null)
            {
                foreach (Transform child in go.transform)
                {
                    DestroyNow(child.gameObject);
                }
                go.transform.Detach();
                foreach (Component c in go.components)
                {
                    c.destroyed = true;
                }
                components.RemoveAll(c => c.go == go);
                objects.Remove(go);
            }
            else
            {
                var c = (Component)o;
                c.go.components.Remove(c);
                components.Remove(c);
            }
            o.destroyed = true;
            foreach (Coroutine co in coroutines)
            {
                if (co.owner.destroyed)
                {
                    co.done = true;
                }
            }
        }
    }
}
