// Stand-in for the Unity engine (not Unity itself): plain physics. Colliders are axis-aligned
// boxes (the object's position and scale times the box's center and size); Raycast tests the
// boxes of the layers in the mask; rigidbodies move by their velocity, fall by gravity and hold
// still where their constraints freeze them; when two boxes (one of them on a rigidbody) start,
// go on and stop overlapping, both objects get OnTriggerEnter, OnTriggerStay and OnTriggerExit.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezePosition = 14,
		FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64, FreezeRotation = 112, FreezeAll = 126
	}

	public class Collider : Component
	{
		public bool isTrigger;
		public bool enabled = true;
		public Vector3 center;
		public Vector3 size = Vector3.one;

		internal Vector3 Min { get { return transform.position + Vector3.Scale(transform.lossyScale, center) - Half; } }
		internal Vector3 Max { get { return transform.position + Vector3.Scale(transform.lossyScale, center) + Half; } }
		Vector3 Half
		{
			get
			{
				Vector3 s = Vector3.Scale(transform.lossyScale, size);
				return new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)) * 0.5f;
			}
		}
	}

	public class BoxCollider : Collider { }

	public class Collision
	{
		public Collider collider;
		public GameObject gameObject { get { return collider.gameObject; } }
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1f;
		public bool useGravity = true;
		public bool isKinematic;
		public RigidbodyConstraints constraints;

		// sila przez jeden krok fizyki
		public void AddForce(Vector3 force) { velocity += force * (Physics.fixedStep / mass); }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider.transform; } }
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		internal const float fixedStep = 0.02f;
		static HashSet<Tuple<Collider, Collider>> ignored = new HashSet<Tuple<Collider, Collider>>();
		static HashSet<Tuple<Collider, Collider>> touching = new HashSet<Tuple<Collider, Collider>>();

		internal static void Reset() { ignored.Clear(); touching.Clear(); }

		public static void IgnoreCollision(Collider a, Collider b) { IgnoreCollision(a, b, true); }

		public static void IgnoreCollision(Collider a, Collider b, bool ignore)
		{
			if (ignore) { ignored.Add(Tuple.Create(a, b)); ignored.Add(Tuple.Create(b, a)); }
			else { ignored.Remove(Tuple.Create(a, b)); ignored.Remove(Tuple.Create(b, a)); }
		}

		static List<Collider> Colliders()
		{
			var list = new List<Collider>();
			foreach (GameObject g in Engine.objects)
				if (!g.destroyed && g.activeSelf)
					foreach (Component c in g.components)
						if (c is Collider && ((Collider)c).enabled && !c.destroyed) list.Add((Collider)c);
			return list;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask)
		{
			RaycastHit hit;
			return Raycast(origin, direction, out hit, distance, layerMask);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			Vector3 d = direction.normalized;
			float best = float.MaxValue;
			foreach (Collider c in Colliders())
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				float t;
				// A ray whose origin lies inside a box hits it at distance 0 here, since RayBox
				// starts tmin at 0; Unity's Raycast does not detect colliders that contain the
				// origin.
				if (RayBox(origin, d, c.Min, c.Max, out t) && t <= distance && t < best)
				{
					best = t;
					hitInfo = new RaycastHit { point = origin + d * t, distance = t, collider = c };
				}
			}
			return hitInfo.collider != null;
		}

		// Promien a pudlo: przedzialy wejscia i wyjscia na kazdej osi (metoda "slab").
		static bool RayBox(Vector3 o, Vector3 d, Vector3 min, Vector3 max, out float t)
		{
			float tmin = 0, tmax = float.MaxValue;
			float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, mins = { min.x, min.y, min.z }, maxs = { max.x, max.y, max.z };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(ds[i]) < 1e-9f)
				{
					if (os[i] < mins[i] || os[i] > maxs[i]) { t = 0; return false; }
					continue;
				}
				float t1 = (mins[i] - os[i]) / ds[i], t2 = (maxs[i] - os[i]) / ds[i];
				if (t1 > t2) { float s = t1; t1 = t2; t2 = s; }
				tmin = Math.Max(tmin, t1);
				tmax = Math.Min(tmax, t2);
				if (tmin > tmax) { t = 0; return false; }
			}
			t = tmin;
			return true;
		}

		static bool Overlap(Collider a, Collider b)
		{
			Vector3 amin = a.Min, amax = a.Max, bmin = b.Min, bmax = b.Max;
			return amin.x <= bmax.x && amax.x >= bmin.x && amin.y <= bmax.y && amax.y >= bmin.y && amin.z <= bmax.z && amax.z >= bmin.z;
		}

		internal static void Step(float dt)
		{
			foreach (GameObject g in Engine.objects.ToList())
			{
				Rigidbody rb = g.destroyed ? null : g.rigidbody;
				if (rb == null || rb.isKinematic) continue;
				if (rb.useGravity) rb.velocity += gravity * dt;
				Vector3 v = rb.velocity;
				if ((rb.constraints & RigidbodyConstraints.FreezePositionX) != 0) v.x = 0;
				if ((rb.constraints & RigidbodyConstraints.FreezePositionY) != 0) v.y = 0;
				if ((rb.constraints & RigidbodyConstraints.FreezePositionZ) != 0) v.z = 0;
				rb.velocity = v;
				g.transform.position += v * dt;
			}

			List<Collider> all = Colliders();
			var now = new HashSet<Tuple<Collider, Collider>>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					Collider a = all[i], b = all[j];
					// isTrigger is never checked, so two solid boxes pass through each other and
					// get only trigger messages; Unity would keep them apart and send
					// OnCollisionEnter, OnCollisionStay and OnCollisionExit instead.
					if (a.gameObject == b.gameObject || ignored.Contains(Tuple.Create(a, b))) continue;
					if (a.rigidbody == null && b.rigidbody == null) continue;
					if (Overlap(a, b)) now.Add(Tuple.Create(a, b));
				}
			foreach (var p in now) Message(p, touching.Contains(p) ? "OnTriggerStay" : "OnTriggerEnter");
			foreach (var p in touching.Where(p => !now.Contains(p) && !p.Item1.destroyed && !p.Item2.destroyed).ToList()) Message(p, "OnTriggerExit");
			touching = now;
		}

		static void Message(Tuple<Collider, Collider> p, string method)
		{
			Send(p.Item1, p.Item2, method);
			Send(p.Item2, p.Item1, method);
		}

		static void Send(Collider to, Collider other, string method)
		{
			if (to.gameObject.destroyed || other.gameObject.destroyed) return;
			foreach (Component c in to.gameObject.components.ToList())
				if (c is MonoBehaviour && Engine.Alive((MonoBehaviour)c) && ((MonoBehaviour)c).started)
					Engine.Send((MonoBehaviour)c, method, other);
		}
	}
}
