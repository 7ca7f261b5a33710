// Stand-in for Unity's 2D physics (UnityEngine is not rebuilt here), plain: boxes and circles
// without rotation, bodies that fall and move, Enter/Stay/Exit messages for overlapping pairs,
// dynamic bodies pushed out of solid colliders that have no dynamic body (with plain friction on
// a floor), and two dynamic bodies that meet pushed apart by their masses. Colliders on layers set
// to ignore each other (IgnoreLayerCollision) neither touch nor get messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ForceMode2D { Force, Impulse }

	public class Rigidbody2D : Component
	{
		public float mass = 1;
		public float gravityScale = 1;
		public bool isKinematic;
		public Vector2 velocity;
		internal Vector2 force;

		public void AddForce(Vector2 f) => AddForce(f, ForceMode2D.Force);
		public void AddForce(Vector2 f, ForceMode2D mode)
		{
			if (isKinematic) return;
			if (mode == ForceMode2D.Impulse) velocity += f / mass;
			else force += f;
		}
		internal bool Dynamic => !isKinematic;
	}

	public class WheelJoint2D : Component
	{
		/// <summary>
		/// A flag only: no joint or motor is simulated in this stub, unlike Unity's WheelJoint2D,
		/// which drives its motor when this is set.
		/// </summary>
		public bool useMotor;
	}

	public abstract class Collider2D : Behaviour
	{
		public bool isTrigger;
		public Vector2 offset;

		public Rigidbody2D attachedRigidbody => GetComponentInParent<Rigidbody2D>();

		internal Vector2 Center => (Vector2)transform.position + Vector2Scale(offset, Scale);
		internal Vector2 Scale { get { var p = LossyScale(transform); return new Vector2(Math.Abs(p.x), Math.Abs(p.y)); } }
		static Vector3 LossyScale(Transform t) => t.parent == null ? t.localScale : Vector3.Scale(LossyScale(t.parent), t.localScale);
		static Vector2 Vector2Scale(Vector2 a, Vector2 b) => new Vector2(a.x * b.x, a.y * b.y);

		internal abstract bool OverlapPoint(Vector2 p);
		// Distance along the ray to where it enters the shape, or -1.
		internal abstract float RayEntry(Vector2 origin, Vector2 dir, float max);
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);
		internal Vector2 Half { get { var s = Scale; return new Vector2(size.x * s.x / 2, size.y * s.y / 2); } }

		internal override bool OverlapPoint(Vector2 p)
		{
			Vector2 c = Center, h = Half;
			return Math.Abs(p.x - c.x) <= h.x && Math.Abs(p.y - c.y) <= h.y;
		}

		internal override float RayEntry(Vector2 o, Vector2 d, float max)
		{
			Vector2 c = Center, h = Half;
			if (OverlapPoint(o)) return 0;
			float tmin = 0, tmax = max;
			if (!Slab(o.x, d.x, c.x - h.x, c.x + h.x, ref tmin, ref tmax)) return -1;
			if (!Slab(o.y, d.y, c.y - h.y, c.y + h.y, ref tmin, ref tmax)) return -1;
			return tmin;
		}

		static bool Slab(float o, float d, float lo, float hi, ref float tmin, ref float tmax)
		{
			if (Math.Abs(d) < 1e-8f) return o >= lo && o <= hi;
			float t1 = (lo - o) / d, t2 = (hi - o) / d;
			if (t1 > t2) (t1, t2) = (t2, t1);
			tmin = Math.Max(tmin, t1);
			tmax = Math.Min(tmax, t2);
			return tmin <= tmax;
		}
	}

	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;
		internal float Radius { get { var s = Scale; return radius * Math.Max(s.x, s.y); } }

		internal override bool OverlapPoint(Vector2 p) => (p - Center).sqrMagnitude <= Radius * Radius;

		internal override float RayEntry(Vector2 o, Vector2 d, float max)
		{
			if (OverlapPoint(o)) return 0;
			Vector2 m = o - Center;
			float b = m.x * d.x + m.y * d.y, c = m.sqrMagnitude - Radius * Radius;
			float disc = b * b - c;
			if (disc < 0) return -1;
			float t = -b - (float)Math.Sqrt(disc);
			return t >= 0 && t <= max ? t : -1;
		}
	}

	public class Collision2D
	{
		public Collider2D collider;
		public GameObject gameObject => collider.gameObject;
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
		public Vector2 point;
		public float distance;
	}

	public struct RaycastHit { }

	public static class Physics2D
	{
		public const float Gravity = -9.81f;
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
		static readonly HashSet<(int, int)> ignored = new HashSet<(int, int)>();

		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
		{
			if (ignore) { ignored.Add((layer1, layer2)); ignored.Add((layer2, layer1)); }
			else { ignored.Remove((layer1, layer2)); ignored.Remove((layer2, layer1)); }
		}

		internal static void Reset() => touching = new HashSet<(Collider2D, Collider2D)>();

		internal static List<Collider2D> Colliders()
		{
			var list = new List<Collider2D>();
			foreach (var go in Runtime.scene)
				if (!go.destroyed && go.activeInHierarchy)
					foreach (var c in go.components)
						if (c is Collider2D col && col.enabled && !col.destroyed) list.Add(col);
			return list;
		}

		internal static void Simulate(float dt)
		{
			foreach (var go in Runtime.scene.ToArray())
			{
				if (go.destroyed || !go.activeInHierarchy) continue;
				var body = go.GetComponent<Rigidbody2D>();
				// Kinematic bodies are skipped, so they never move by their velocity in this stub,
				// while Unity moves a kinematic Rigidbody2D by its velocity.
				if (body == null || !body.Dynamic) continue;
				body.velocity += (new Vector2(0, Gravity * body.gravityScale) + body.force / body.mass) * dt;
				body.force = Vector2.zero;
				go.transform.position += (Vector3)(body.velocity * dt);
			}

			var cols = Colliders();
			var now = new HashSet<(Collider2D, Collider2D)>();
			var events = new List<(Collider2D a, Collider2D b, string phase)>();
			for (int i = 0; i < cols.Count; i++)
				for (int j = i + 1; j < cols.Count; j++)
				{
					Collider2D a = cols[i], b = cols[j];
					Rigidbody2D ra = a.attachedRigidbody, rb = b.attachedRigidbody;
					if (ra == null && rb == null) continue;
					if (ReferenceEquals(ra, rb)) continue;
					if (ignored.Contains((a.gameObject.layer, b.gameObject.layer))) continue;
					if (!Overlap(a, b, out Vector2 push)) continue;
					bool trigger = a.isTrigger || b.isTrigger;
					if (!trigger)
					{
						bool da = ra != null && ra.Dynamic, db = rb != null && rb.Dynamic;
						if (da && !db) PushOut(ra, push);
						else if (db && !da) PushOut(rb, -push);
						else if (da && db) PushApart(ra, rb, push);
					}
					var key = (a, b);
					now.Add(key);
					events.Add((a, b, touching.Contains(key) ? "Stay" : "Enter"));
				}
			// No Exit goes out when either collider was destroyed, while Unity by default sends
			// one then.
			foreach (var key in touching)
				if (!now.Contains(key) && Object.Alive(key.Item1) && Object.Alive(key.Item2)) events.Add((key.Item1, key.Item2, "Exit"));
			touching = now;

			foreach (var (a, b, phase) in events)
			{
				if (!Object.Alive(a) || !Object.Alive(b)) continue;
				bool trigger = a.isTrigger || b.isTrigger;
				Deliver(a, b, trigger, phase);
				Deliver(b, a, trigger, phase);
			}
		}

		static void Deliver(Collider2D self, Collider2D other, bool trigger, string phase)
		{
			string message = (trigger ? "OnTrigger" : "OnCollision") + phase + "2D";
			object arg = trigger ? other : new Collision2D { collider = other };
			Runtime.SendToObject(self.gameObject, message, arg);
			var body = self.attachedRigidbody;
			if (body != null && !ReferenceEquals(body.gameObject, self.gameObject)) Runtime.SendToObject(body.gameObject, message, arg);
		}

		static void PushOut(Rigidbody2D body, Vector2 push)
		{
			body.transform.position += (Vector3)push;
			Vector2 n = push.normalized;
			float into = body.velocity.x * n.x + body.velocity.y * n.y;
			if (into < 0) body.velocity -= n * into;
			// Resting on a floor: plain friction slows the sideways slide.
			if (n.y > 0.7f) body.velocity = new Vector2(body.velocity.x * 0.8f, body.velocity.y);
		}

		// Two dynamic bodies: each moves its share of the push, the lighter the more, and both lose
		// their closing speed along it, keeping their momentum.
		static void PushApart(Rigidbody2D a, Rigidbody2D b, Vector2 push)
		{
			float share = b.mass / (a.mass + b.mass);
			a.transform.position += (Vector3)(push * share);
			b.transform.position -= (Vector3)(push * (1 - share));
			Vector2 n = push.normalized;
			Vector2 rel = a.velocity - b.velocity;
			float closing = rel.x * n.x + rel.y * n.y;
			if (closing >= 0) return;
			a.velocity -= n * (closing * share);
			b.velocity += n * (closing * (1 - share));
		}

		// Whether a and b overlap, and how far a must move to leave b.
		static bool Overlap(Collider2D a, Collider2D b, out Vector2 push)
		{
			push = Vector2.zero;
			if (a is BoxCollider2D ba && b is BoxCollider2D bb)
			{
				Vector2 d = bb.Center - ba.Center, ha = ba.Half, hb = bb.Half;
				float px = ha.x + hb.x - Math.Abs(d.x), py = ha.y + hb.y - Math.Abs(d.y);
				if (px <= 0 || py <= 0) return false;
				push = px < py ? new Vector2(d.x > 0 ? -px : px, 0) : new Vector2(0, d.y > 0 ? -py : py);
				return true;
			}
			if (a is CircleCollider2D ca && b is CircleCollider2D cb)
			{
				Vector2 d = ca.Center - cb.Center;
				float r = ca.Radius + cb.Radius, m = d.magnitude;
				if (m >= r) return false;
				push = (m > 1e-6f ? d / m : Vector2.up) * (r - m);
				return true;
			}
			if (a is CircleCollider2D c1 && b is BoxCollider2D b1) return CircleBox(c1, b1, out push);
			if (a is BoxCollider2D b2 && b is CircleCollider2D c2)
			{
				bool hit = CircleBox(c2, b2, out push);
				push = -push;
				return hit;
			}
			return false;
		}

		static bool CircleBox(CircleCollider2D c, BoxCollider2D b, out Vector2 push)
		{
			push = Vector2.zero;
			Vector2 cc = c.Center, bc = b.Center, h = b.Half;
			float r = c.Radius;
			Vector2 closest = new Vector2(Math.Clamp(cc.x, bc.x - h.x, bc.x + h.x), Math.Clamp(cc.y, bc.y - h.y, bc.y + h.y));
			Vector2 d = cc - closest;
			float m = d.magnitude;
			if (m > 1e-6f)
			{
				if (m >= r) return false;
				push = d / m * (r - m);
				return true;
			}
			Vector2 e = cc - bc;
			float px = h.x - Math.Abs(e.x) + r, py = h.y - Math.Abs(e.y) + r;
			push = px < py ? new Vector2(e.x < 0 ? -px : px, 0) : new Vector2(0, e.y < 0 ? -py : py);
			return true;
		}

		public static Collider2D[] OverlapCircleAll(Vector2 point, float radius)
		{
			var list = new List<Collider2D>();
			foreach (var c in Colliders())
			{
				bool hit;
				if (c is CircleCollider2D cc) hit = (cc.Center - point).magnitude < cc.Radius + radius;
				else
				{
					var b = (BoxCollider2D)c;
					Vector2 bc = b.Center, h = b.Half;
					var closest = new Vector2(Math.Clamp(point.x, bc.x - h.x, bc.x + h.x), Math.Clamp(point.y, bc.y - h.y, bc.y + h.y));
					hit = (closest - point).magnitude <= radius;
				}
				if (hit) list.Add(c);
			}
			return list.ToArray();
		}

		public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance)
		{
			Vector2 d = direction.normalized;
			var hits = new List<RaycastHit2D>();
			if (d.sqrMagnitude == 0) return hits.ToArray();
			foreach (var c in Colliders())
			{
				float t = c.RayEntry(origin, d, distance);
				if (t >= 0 && t <= distance) hits.Add(new RaycastHit2D { collider = c, point = origin + d * t, distance = t });
			}
			hits.Sort((x, y) => x.distance.CompareTo(y.distance));
			return hits.ToArray();
		}
	}
}
