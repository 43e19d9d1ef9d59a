// Stand-in for the Unity engine, not Unity itself: sprites, animation, sound, camera and GUI with no
// renderer and no sound device. A sound that plays is only written down as heard.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>A blank sprite: only a size, in pixels, one pixel to a world unit.</summary>
    public class Sprite : Object
    {
        public Rect rect;
        public Bounds bounds;

        public Sprite(float width, float height)
        {
            rect = new Rect(0, 0, width, height);
            bounds = new Bounds(Vector3.zero, new Vector3(width, height, 0));
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;

        public Bounds bounds
        {
            get
            {
                Vector3 scale = transform.lossyScale, size = sprite == null ? Vector3.zero : sprite.bounds.size;
                return new Bounds(transform.position, new Vector3(size.x * Mathf.Abs(scale.x), size.y * Mathf.Abs(scale.y), 0));
            }
        }
    }

    /// <summary>Keeps the state it was told to play and its bools.</summary>
    public class Animator : Behaviour
    {
        public string state = "";
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void Play(string stateName) => state = stateName;
        public void SetBool(string name, bool value) => bools[name] = value;
    }

    public class Animation : Behaviour { }

    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public void Play() => AudioListener.Hear(clip != null ? clip.name : gameObject.name);
        public void PlayOneShot(AudioClip clip) => AudioListener.Hear(clip != null ? clip.name : gameObject.name);
    }

    public static class AudioListener
    {
        public static bool pause;

        /// <summary>The sounds played while not paused, oldest first.</summary>
        public static readonly List<string> heard = new List<string>();

        internal static void Hear(string sound)
        {
            if (!pause)
                heard.Add(sound);
        }
    }

    public class Camera : Behaviour
    {
        public bool orthographic;
        public float orthographicSize = 5;

        public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();
    }

    public static class GUI
    {
        /// <summary>The text of the button pressed in this frame, set by the start.</summary>
        public static string pressed;

        public static bool Button(Rect position, string text) => text == pressed;
    }
}
