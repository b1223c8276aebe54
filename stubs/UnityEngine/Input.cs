// Stand-in for the Unity engine: Time, Screen, Input (one pointer, driven by
// UnityEngine.StandIn.Engine) and the 2D ray cast over the scene's box colliders.
using System;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1f;
    }

    public static class Screen
    {
        public static int width { get; internal set; }
        public static int height { get; internal set; }
    }

    public static class Input
    {
        internal static Vector3 pointer;
        internal static bool held;
        internal static bool down;
        internal static bool up;

        public static Vector3 mousePosition
        {
            get { return pointer; }
        }

        /// <summary>
        /// Only button 0 is tracked in this stub, so buttons 1 and 2 always read false here, while
        /// Unity reports the right and middle mouse buttons.
        /// </summary>
        public static bool GetMouseButton(int button)
        {
            return button == 0 && held;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && down;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && up;
        }
    }

    /// <summary>
    /// Only the collider and the point are filled in this stub, while Unity's RaycastHit2D also
    /// gives distance, fraction and normal and converts to a bool that is true when a collider was
    /// hit.
    /// </summary>
    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Vector2 point { get; internal set; }
    }

    public static class Physics2D
    {
        // Every layer but "Ignore Raycast" (2).
        internal const int DefaultRaycastLayers = ~(1 << 2);

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance)
        {
            return Raycast(origin, direction, distance, DefaultRaycastLayers);
        }

        /// <summary>
        /// The nearest active box along the ray; a zero direction finds the box under the origin.
        /// Among boxes hit at the same distance the one nearest the camera (lowest z) wins.
        /// </summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            var best = new RaycastHit2D();
            if (direction != Vector2.zero)
            {
                direction = direction * (1f / direction.magnitude);
            }
            float bestFraction = float.MaxValue;
            float bestZ = float.MaxValue;
            foreach (Collider2D c in Engine.All<Collider2D>())
            {
                if (!c.enabled || !c.gameObject.activeInHierarchy || (layerMask & (1 << c.gameObject.layer)) == 0)
                {
                    continue;
                }
                float fraction;
                if (!Hit(c, origin, direction, distance, out fraction))
                {
                    continue;
                }
                float z = c.transform.position.z;
                if (fraction < bestFraction || (fraction == bestFraction && z <= bestZ))
                {
                    bestFraction = fraction;
                    bestZ = z;
                    best.collider = c;
                    best.point = origin + direction * fraction;
                }
            }
            return best;
        }

        static bool Hit(Collider2D c, Vector2 origin, Vector2 direction, float distance, out float fraction)
        {
            fraction = 0f;
            if (c.Contains(origin))
            {
                return true;
            }
            // Slab test of the ray against the box.
            Vector2 min = c.Min, max = c.Max;
            float enter = 0f, exit = distance;
            for (int axis = 0; axis < 2; axis++)
            {
                if (Math.Abs(direction[axis]) < 1e-6f)
                {
                    if (origin[axis] < min[axis] || origin[axis] > max[axis])
                    {
                        return false;
                    }
                    continue;
                }
                float t1 = (min[axis] - origin[axis]) / direction[axis];
                float t2 = (max[axis] - origin[axis]) / direction[axis];
                enter = Math.Max(enter, Math.Min(t1, t2));
                exit = Math.Min(exit, Math.Max(t1, t2));
            }
            fraction = enter;
            return enter <= exit && direction != Vector2.zero;
        }
    }
}
