// A stand-in for the Unity engine, not the engine: 2D colliders and the overlap queries the game makes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        /// <summary>Half extents of the collider's box around its position.</summary>
        internal virtual Vector2 Half { get { return new Vector2(0.5f, 0.5f); } }

        internal float DistanceTo(Vector2 point)
        {
            Vector2 c = transform.position, h = Half;
            float dx = Math.Max(Math.Abs(point.x - c.x) - h.x, 0f), dy = Math.Max(Math.Abs(point.y - c.y) - h.y, 0f);
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }

        internal bool Overlaps(Collider2D other)
        {
            Vector2 a = transform.position, b = other.transform.position, ha = Half, hb = other.Half;
            return Math.Abs(a.x - b.x) <= ha.x + hb.x && Math.Abs(a.y - b.y) <= ha.y + hb.y;
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1f, 1f);
        internal override Vector2 Half { get { return size / 2f; } }
    }

    public static class Physics2D
    {
        internal static IEnumerable<Collider2D> Live()
        {
            return Engine.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider2D>()).Where(c => c.enabled && !c.destroyed);
        }

        /// <summary>The enabled colliders on active objects within radius of the point.</summary>
        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius)
        {
            return Live().Where(c => c.DistanceTo(point) <= radius).ToArray();
        }

        /// <summary>The enabled colliders on active objects that hold the point.</summary>
        public static Collider2D[] OverlapPointAll(Vector2 point)
        {
            return OverlapCircleAll(point, 0f);
        }
    }

    public static class Gizmos
    {
        public static Color color { get; set; }
        public static void DrawWireSphere(Vector3 center, float radius) { }
    }
}
