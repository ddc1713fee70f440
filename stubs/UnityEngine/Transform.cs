// Stands in for Unity's engine (UnityEngine): Transform, a hierarchy with local and world placement.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space
	{
		World = 0,
		Self = 1
	}

	public class Transform : Component, IEnumerable
	{
		[NonSerialized] internal Transform _parent;
		[NonSerialized] internal List<Transform> _children = new List<Transform>();
		[NonSerialized] internal Vector3 _localPosition = Vector3.zero;
		[NonSerialized] internal Quaternion _localRotation = Quaternion.identity;
		[NonSerialized] internal Vector3 _localScale = Vector3.one;

		public Transform parent
		{
			get { return _parent; }
			set
			{
				// World position and rotation survive a change of parent, but the local scale is
				// kept as is, so the world scale can change; Unity adjusts the local scale too.
				Vector3 pos = position;
				Quaternion rot = rotation;
				if (_parent != null) _parent._children.Remove(this);
				_parent = value;
				if (value != null) value._children.Add(this);
				position = pos;
				rotation = rot;
			}
		}

		internal Transform root { get { Transform t = this; while (t._parent != null) t = t._parent; return t; } }

		public Vector3 localPosition { get { return _localPosition; } set { _localPosition = value; } }
		public Quaternion localRotation { get { return _localRotation; } set { _localRotation = value.Normalized(); } }
		public Vector3 localScale { get { return _localScale; } set { _localScale = value; } }

		internal Vector3 lossyScale
		{
			get { return _parent == null ? _localScale : Vector3.Scale(_parent.lossyScale, _localScale); }
		}

		public Vector3 position
		{
			get { return _parent == null ? _localPosition : _parent.TransformPoint(_localPosition); }
			set { _localPosition = _parent == null ? value : _parent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return _parent == null ? _localRotation : _parent.rotation * _localRotation; }
			set { _localRotation = _parent == null ? value.Normalized() : Quaternion.Inverse(_parent.rotation) * value.Normalized(); }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		internal Vector3 TransformPoint (Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }

		public Vector3 InverseTransformPoint (Vector3 p)
		{
			Vector3 local = Quaternion.Inverse(rotation) * (p - position);
			Vector3 s = lossyScale;
			return new Vector3(s.x != 0 ? local.x / s.x : 0, s.y != 0 ? local.y / s.y : 0, s.z != 0 ? local.z / s.z : 0);
		}

		public Vector3 TransformDirection (Vector3 direction) { return rotation * direction; }

		public void Rotate (float xAngle, float yAngle, float zAngle) { Rotate(new Vector3(xAngle, yAngle, zAngle)); }

		public void Rotate (Vector3 eulerAngles) { _localRotation = _localRotation * Quaternion.Euler(eulerAngles); }

		public void Rotate (Vector3 axis, float angle) { _localRotation = _localRotation * Quaternion.AngleAxis(angle, axis); }

		internal void Rotate (Vector3 eulerAngles, Space relativeTo)
		{
			if (relativeTo == Space.Self) Rotate(eulerAngles);
			else rotation = Quaternion.Euler(eulerAngles) * rotation;
		}

		public void Translate (Vector3 translation) { position += TransformDirection(translation); }

		internal void Translate (Vector3 translation, Space relativeTo)
		{
			if (relativeTo == Space.Self) Translate(translation);
			else position += translation;
		}

		public void LookAt (Transform target) { LookAt(target.position); }

		public void LookAt (Vector3 worldPosition)
		{
			Vector3 d = worldPosition - position;
			if (d.sqrMagnitude > 1e-10f) rotation = Quaternion.LookRotation(d, Vector3.up);
		}

		[Obsolete("use Transform.Rotate instead.")]
		public void RotateAround (Vector3 axis, float angle) { rotation = Quaternion.AngleAxis(angle * Mathf.Rad2Deg, axis) * rotation; }

		[Obsolete("use Transform.Rotate instead.")]
		public void RotateAroundLocal (Vector3 axis, float angle) { _localRotation = _localRotation * Quaternion.AngleAxis(angle * Mathf.Rad2Deg, axis); }

		public Transform Find (string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/')) {
				Transform found = null;
				foreach (Transform c in t._children) if (c.name == part) { found = c; break; }
				if (found == null) return null;
				t = found;
			}
			return t;
		}

		public Transform FindChild (string name) { return Find(name); }

		// foreach (Transform child in transform): the children, as they were when the loop began.
		public IEnumerator GetEnumerator () { return _children.ToArray().GetEnumerator(); }
	}
}
