// Stand-in for the Unity engine: the built-in components the scripts use (renderers, text, 2D
// colliders, camera, sound, animation, particles) and the assets they hold (Sprite, Material,
// Resources). Nothing is drawn or played: each keeps the state the scripts read and write.
using System;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material;
    }

    /// <summary>A trail left behind a moving object for `time` seconds.</summary>
    public sealed class TrailRenderer : Renderer
    {
        public float time = 5f;
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public sealed class TextMesh : Component
    {
        public string text = string.Empty;
        public Color color = Color.white;
        public float characterSize = 1f;
    }

    public class Collider : Component
    {
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;

        // The world rectangle the collider covers, from its lower left to its upper right corner.
        internal virtual Vector2 Min
        {
            get { return transform.position; }
        }

        internal virtual Vector2 Max
        {
            get { return transform.position; }
        }

        internal bool Contains(Vector2 point)
        {
            Vector2 min = Min, max = Max;
            return point.x >= min.x && point.x <= max.x && point.y >= min.y && point.y <= max.y;
        }

        public bool OverlapPoint(Vector2 point)
        {
            return Contains(point);
        }
    }

    public sealed class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1f, 1f);
        public Vector2 center;

        internal override void OnAdded()
        {
            // As in the engine, a box added beside a sprite takes the sprite's size.
            var sr = GetComponent<SpriteRenderer>();
            if (sr != null && sr.sprite != null)
            {
                size = sr.sprite.bounds.size;
            }
        }

        internal override Vector2 Min
        {
            get { return World(-1f); }
        }

        internal override Vector2 Max
        {
            get { return World(1f); }
        }

        Vector2 World(float sign)
        {
            Vector3 s = transform.lossyScale;
            Vector3 p = transform.position;
            float hx = Math.Abs(size.x * s.x) / 2f, hy = Math.Abs(size.y * s.y) / 2f;
            return new Vector2(p.x + center.x * s.x + sign * hx, p.y + center.y * s.y + sign * hy);
        }
    }

    public enum CollisionDetectionMode2D
    {
        None,
        Continuous
    }

    public sealed class Rigidbody2D : Component
    {
        public CollisionDetectionMode2D collisionDetectionMode;
    }

    public sealed class Camera : Behaviour
    {
        public float orthographicSize = 5f;

        /// <summary>The enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in Engine.All<Camera>())
                {
                    if (c.enabled && c.tag == "MainCamera" && c.gameObject.activeInHierarchy)
                    {
                        return c;
                    }
                }
                return null;
            }
        }

        float UnitsPerPixel
        {
            get { return 2f * orthographicSize / Screen.height; }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 p = transform.position;
            return new Vector3(p.x + (position.x - Screen.width / 2f) * UnitsPerPixel, p.y + (position.y - Screen.height / 2f) * UnitsPerPixel, p.z + position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = transform.position;
            return new Vector3((position.x - p.x) / UnitsPerPixel + Screen.width / 2f, (position.y - p.y) / UnitsPerPixel + Screen.height / 2f, position.z - p.z);
        }
    }

    public sealed class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public sealed class AudioListener : Behaviour
    {
        public static float volume = 1f;
    }

    public sealed class Animator : Behaviour
    {
        public void SetInteger(string name, int value)
        {
            // No animation is played, so its parameters drive nothing.
        }
    }

    public sealed class ParticleSystem : Component
    {
        public void Play()
        {
            Play(true);
        }

        public void Play(bool withChildren)
        {
            // No particles are simulated: nothing is emitted.
        }

        public void Stop()
        {
            // No particles are simulated: there is no emission to stop.
        }

        public void Clear()
        {
            // No particles are simulated, so there are none to remove.
        }
    }

    /// <summary>An image asset: only its name and its size in world units are kept.</summary>
    public sealed class Sprite : Object
    {
        internal Sprite()
        {
        }

        public Bounds bounds { get; internal set; }
    }

    public sealed class Material : Object
    {
        internal Material()
        {
        }
    }

    public static class Resources
    {
        /// <summary>An asset the scene registered under this path, or null.</summary>
        public static T Load<T>(string path) where T : Object
        {
            return Engine.Resource(path) as T;
        }
    }
}
