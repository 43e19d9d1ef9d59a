// Stand-in for the Unity engine, not Unity itself: plain 2D physics of boxes that do not turn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float mass = 1;
        public float gravityScale = 1;

        public void AddForce(Vector2 force) => velocity += force / mass * Time.fixedDeltaTime;
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
    }

    /// <summary>A box centred on its object and scaled by the size of its scale.</summary>
    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);

        public Bounds bounds
        {
            get
            {
                Vector3 scale = transform.lossyScale;
                return new Bounds(transform.position, new Vector3(size.x * Math.Abs(scale.x), size.y * Math.Abs(scale.y), 0));
            }
        }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
        public Vector2 point;

        public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
    }

    public struct LayerMask
    {
        /// <summary>
        /// A fixed table in this stub, knowing only Default and Ground, while Unity reads the names
        /// from the project's layer settings; both give -1 for an unknown name.
        /// </summary>
        public static int NameToLayer(string layerName) => layerName == "Default" ? 0 : layerName == "Ground" ? 8 : -1;
    }

    public static class Physics2D
    {
        public static Vector2 gravity = new Vector2(0, -9.81f);

        /// <summary>Friction of a body resting on a box, as a share of its weight.</summary>
        const float friction = 0.4f;

        internal static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

        /// <summary>Hits a box on the mask's layers that the segment crosses.</summary>
        public static RaycastHit2D Linecast(Vector2 start, Vector2 end, int layerMask)
        {
            // Returns the first crossed box in scene order, not the one nearest the start as Unity
            // does.
            foreach (BoxCollider2D box in Boxes().Where(b => (layerMask & 1 << b.gameObject.layer) != 0))
            {
                Bounds b = box.bounds;
                float enter = 0, leave = 1;
                if (Clip(start.x, end.x, b.min.x, b.max.x, ref enter, ref leave) && Clip(start.y, end.y, b.min.y, b.max.y, ref enter, ref leave))
                    return new RaycastHit2D { collider = box, point = start + (end - start) * enter };
            }
            return default;
        }

        static bool Clip(float from, float to, float min, float max, ref float enter, ref float leave)
        {
            float d = to - from;
            if (d == 0)
                return from >= min && from <= max;
            float t1 = (min - from) / d, t2 = (max - from) / d;
            enter = Math.Max(enter, Math.Min(t1, t2));
            leave = Math.Min(leave, Math.Max(t1, t2));
            return enter <= leave;
        }

        static List<BoxCollider2D> Boxes() => Object.FindObjectsOfType<BoxCollider2D>().Where(b => b.enabled).ToList();

        /// <summary>
        /// Moves the bodies under gravity, lets a falling body rest on top of a solid box, then calls
        /// OnTriggerEnter2D on both objects when a trigger box starts to overlap another box and one
        /// of the two has a Rigidbody2D.
        /// </summary>
        internal static void Step(float dt)
        {
            List<BoxCollider2D> boxes = Boxes();
            foreach (Rigidbody2D body in Object.FindObjectsOfType<Rigidbody2D>())
            {
                body.velocity += gravity * body.gravityScale * dt;
                Transform t = body.transform;
                Vector3 next = t.position + (Vector3)(body.velocity * dt);
                BoxCollider2D own = body.GetComponent<BoxCollider2D>();
                if (own != null && !own.isTrigger && body.velocity.y <= 0)
                {
                    Bounds b = own.bounds;
                    // Only boxes without a Rigidbody2D hold a body here, and only from above;
                    // Unity's solver also stops bodies at the sides, from below and against other
                    // bodies.
                    foreach (BoxCollider2D solid in boxes.Where(s => !s.isTrigger && s.GetComponent<Rigidbody2D>() == null))
                    {
                        Bounds s = solid.bounds;
                        bool across = next.x - b.extents.x < s.max.x && s.min.x < next.x + b.extents.x;
                        if (across && b.min.y >= s.max.y - 0.01f && next.y - b.extents.y < s.max.y)
                        {
                            next.y = s.max.y + b.extents.y;
                            body.velocity.y = 0;
                            float slow = friction * Math.Abs(gravity.y * body.gravityScale) * dt;
                            body.velocity.x = Math.Abs(body.velocity.x) <= slow ? 0 : body.velocity.x - Math.Sign(body.velocity.x) * slow;
                        }
                    }
                }
                t.position = next;
            }

            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    BoxCollider2D a = boxes[i], c = boxes[j];
                    if ((a.isTrigger || c.isTrigger) && (a.GetComponent<Rigidbody2D>() != null || c.GetComponent<Rigidbody2D>() != null) && a.bounds.Intersects(c.bounds))
                        now.Add((a, c));
                }
            foreach ((Collider2D a, Collider2D c) in now.Where(p => !touching.Contains(p)).ToList())
            {
                Enter(a, c);
                Enter(c, a);
            }
            touching.Clear();
            touching.UnionWith(now);
        }

        static void Enter(Collider2D self, Collider2D other)
        {
            if (!self || !other || !self.gameObject.activeInHierarchy)
                return;
            foreach (MonoBehaviour script in self.GetComponents<MonoBehaviour>())
                Engine.Call(script, "OnTriggerEnter2D", other);
        }
    }
}
