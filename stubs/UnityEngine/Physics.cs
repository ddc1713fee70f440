// Stands in for Unity's engine (UnityEngine): colliders, rigidbodies and joints, Physics.Raycast
// against box and sphere colliders, and trigger messages when colliders start or stop overlapping.
// Bodies are not simulated.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Collider : Component
	{
		bool _enabled = true;

		public Collider () { }

		public bool enabled { get { return _enabled; } set { _enabled = value; } }
		internal bool isTrigger { get; set; }

		internal virtual void Bounds (out Vector3 min, out Vector3 max) { min = max = transform.position; }

		internal virtual bool Raycast (Ray ray, out float distance, out Vector2 uv) { distance = 0; uv = new Vector2(); return false; }
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;

		internal override void Bounds (out Vector3 min, out Vector3 max)
		{
			min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
			max = -min;
			for (int i = 0; i < 8; i++) {
				Vector3 corner = center + Vector3.Scale(size * 0.5f, new Vector3((i & 1) == 0 ? -1 : 1, (i & 2) == 0 ? -1 : 1, (i & 4) == 0 ? -1 : 1));
				Vector3 p = transform.TransformPoint(corner);
				min = new Vector3(Math.Min(min.x, p.x), Math.Min(min.y, p.y), Math.Min(min.z, p.z));
				max = new Vector3(Math.Max(max.x, p.x), Math.Max(max.y, p.y), Math.Max(max.z, p.z));
			}
		}

		// Slab test in the box's own space; a ray that starts inside passes through, as in Unity. The hit's
		// texture coordinate is its place across the box's x and z.
		internal override bool Raycast (Ray ray, out float distance, out Vector2 uv)
		{
			distance = 0;
			uv = new Vector2();
			Vector3 s = Vector3.Scale(transform.lossyScale, size);
			Quaternion inv = Quaternion.Inverse(transform.rotation);
			Vector3 o = inv * (ray.origin - transform.TransformPoint(center));
			Vector3 d = inv * ray.direction;
			float tMin = float.NegativeInfinity, tMax = float.PositiveInfinity;
			float[] oo = { o.x, o.y, o.z }, dd = { d.x, d.y, d.z }, hh = { Math.Abs(s.x) / 2, Math.Abs(s.y) / 2, Math.Abs(s.z) / 2 };
			for (int i = 0; i < 3; i++) {
				if (Math.Abs(dd[i]) < 1e-8f) {
					if (oo[i] < -hh[i] || oo[i] > hh[i]) return false;
					continue;
				}
				float t1 = (-hh[i] - oo[i]) / dd[i], t2 = (hh[i] - oo[i]) / dd[i];
				if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
				tMin = Math.Max(tMin, t1);
				tMax = Math.Min(tMax, t2);
				if (tMin > tMax) return false;
			}
			if (tMin < 0) return false;
			distance = tMin;
			Vector3 hit = o + d * distance;
			// Unity gives Vector2.zero as textureCoord for any collider other than a MeshCollider,
			// while this stub gives box hits a coordinate.
			uv = new Vector2(hh[0] > 0 ? hit.x / (2 * hh[0]) + 0.5f : 0.5f, hh[2] > 0 ? hit.z / (2 * hh[2]) + 0.5f : 0.5f);
			return true;
		}
	}

	public class SphereCollider : Collider
	{
		internal Vector3 center { get; set; }
		internal float radius { get; set; } = 0.5f;

		float WorldRadius { get { Vector3 s = transform.lossyScale; return radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z))); } }

		internal override void Bounds (out Vector3 min, out Vector3 max)
		{
			Vector3 c = transform.TransformPoint(center);
			Vector3 r = Vector3.one * WorldRadius;
			min = c - r;
			max = c + r;
		}

		internal override bool Raycast (Ray ray, out float distance, out Vector2 uv)
		{
			uv = new Vector2();
			distance = 0;
			Vector3 oc = ray.origin - transform.TransformPoint(center);
			float r = WorldRadius;
			float b = Vector3.Dot(oc, ray.direction);
			float c = oc.sqrMagnitude - r * r;
			float disc = b * b - c;
			if (disc < 0) return false;
			float sq = (float)Math.Sqrt(disc);
			float t = -b - sq;
			if (c <= 0 || t < 0) return false;
			distance = t;
			return true;
		}
	}

	// An upright capsule, taken as its bounding box when it touches triggers. Its velocity is how
	// far it moved over the last frame.
	public class CharacterController : Collider
	{
		[NonSerialized] Vector3 _last;
		[NonSerialized] bool _placed;

		internal float radius { get; set; } = 0.5f;
		internal float height { get; set; } = 2f;
		public Vector3 velocity { get; private set; }

		internal override void Bounds (out Vector3 min, out Vector3 max)
		{
			Vector3 p = transform.position;
			min = p - new Vector3(radius, height / 2, radius);
			max = p + new Vector3(radius, height / 2, radius);
		}

		internal static void UpdateVelocities ()
		{
			foreach (CharacterController cc in Engine.Live<CharacterController>()) {
				Vector3 p = cc.transform.position;
				cc.velocity = cc._placed && Time.deltaTime > 0 ? (p - cc._last) / Time.deltaTime : Vector3.zero;
				cc._last = p;
				cc._placed = true;
			}
		}
	}

	public class Rigidbody : Component
	{
		public bool isKinematic { get; set; }
		public float drag { get; set; }
		public float angularDrag { get; set; } = 0.05f;
		public bool useGravity { get; set; } = true;
		public Vector3 centerOfMass { get; set; }
	}

	// A joint holds its connected body by the point where the joint's anchor lay on it when it was connected.
	public class Joint : Component
	{
		Rigidbody _connectedBody;
		internal Vector3 _connectedAnchor;
		public Rigidbody connectedBody
		{
			get { return _connectedBody; }
			set {
				_connectedBody = value;
				if (value != null) _connectedAnchor = value.transform.InverseTransformPoint(transform.TransformPoint(anchor));
			}
		}
		public Vector3 anchor { get; set; }
	}

	public class SpringJoint : Joint
	{
		public float spring { get; set; } = 2f;
		public float damper { get; set; } = 0.2f;
		public float maxDistance { get; set; }
	}

	public class Cloth : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class InteractiveCloth : Cloth
	{
	}

	public class TerrainData : Object
	{
		public int alphamapWidth { get; internal set; } = 512;
		public int alphamapHeight { get; internal set; } = 512;
	}

	public class Terrain : Component
	{
		public TerrainData terrainData { get; internal set; } = new TerrainData();
	}

	public static class Physics
	{
		const int DefaultRaycastLayers = ~(1 << 2);

		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float distance) { return Raycast(ray, out hitInfo, distance, DefaultRaycastLayers); }

		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			return Raycast(new Ray(origin, direction), out hitInfo, distance, DefaultRaycastLayers);
		}

		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			float best = float.PositiveInfinity;
			foreach (Collider c in Engine.Live<Collider>()) {
				if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
				float d;
				Vector2 uv;
				if (!c.Raycast(ray, out d, out uv) || d > distance || d >= best) continue;
				best = d;
				hitInfo = new RaycastHit { collider = c, distance = d, point = ray.GetPoint(d), textureCoord = uv };
			}
			return hitInfo.collider != null;
		}

		static bool Moves (Collider c)
		{
			for (Transform t = c.transform; t != null; t = t._parent)
				if (t.gameObject.GetComponent<Rigidbody>() != null || t.gameObject.GetComponent<CharacterController>() != null) return true;
			return false;
		}

		static bool Overlap (Collider a, Collider b)
		{
			Vector3 amin, amax, bmin, bmax;
			a.Bounds(out amin, out amax);
			b.Bounds(out bmin, out bmax);
			// Compares axis-aligned bounding boxes, so spheres and rotated boxes count as touching
			// near their corners, where Unity tests the real shapes.
			return amin.x <= bmax.x && amax.x >= bmin.x && amin.y <= bmax.y && amax.y >= bmin.y && amin.z <= bmax.z && amax.z >= bmin.z;
		}

		// A spring joint pulls its connected body, unless kinematic, towards its anchor while stretched past
		// its maxDistance: the stiffer the spring, the more of the stretch goes in a frame.
		internal static void UpdateJoints ()
		{
			foreach (SpringJoint joint in Engine.Live<SpringJoint>()) {
				Rigidbody body = joint.connectedBody;
				if (body == null || body.isKinematic) continue;
				Vector3 pull = joint.transform.TransformPoint(joint.anchor) - body.transform.TransformPoint(joint._connectedAnchor);
				float stretch = pull.magnitude - joint.maxDistance;
				if (stretch > 0) body.transform.position += pull.normalized * stretch * Math.Min(1f, joint.spring * Time.deltaTime);
			}
		}

		// Sends OnTriggerEnter/OnTriggerExit(Collider) to the scripts of both objects.
		internal static void UpdateTriggers ()
		{
			// Only the collider a trigger meets is checked for a moving body (Rigidbody or
			// CharacterController on it or a parent), never the trigger itself, so a trigger with
			// a Rigidbody passing a still collider raises nothing, whereas Unity needs a Rigidbody
			// on either side; OnTriggerStay is never sent, though Unity sends it each frame of
			// overlap.
			List<Collider> all = Engine.Live<Collider>().Where(c => c.enabled).ToList();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			foreach (Collider trigger in all.Where(c => c.isTrigger))
				foreach (Collider other in all) {
					if (other == trigger || other.gameObject == trigger.gameObject || !Moves(other)) continue;
					if (other.isTrigger && now.Contains((other, trigger))) continue;
					if (Overlap(trigger, other)) now.Add((trigger, other));
				}
			foreach (var pair in now.Where(p => !Engine.Touching.Contains(p)).ToList()) Notify(pair, "OnTriggerEnter");
			foreach (var pair in Engine.Touching.Where(p => !now.Contains(p) && !p.Item1._destroyed && !p.Item2._destroyed).ToList()) Notify(pair, "OnTriggerExit");
			Engine.Touching = now;
		}

		static void Notify ((Collider, Collider) pair, string message)
		{
			Engine.SendTrigger(pair.Item1.gameObject, message, pair.Item2);
			if (!pair.Item2._destroyed) Engine.SendTrigger(pair.Item2.gameObject, message, pair.Item1);
		}
	}
}
