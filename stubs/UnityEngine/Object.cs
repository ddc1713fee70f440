// Stands in for Unity's engine (UnityEngine): Object, with Unity's lifetime rules
// (Destroy at the end of the frame, then "fake null"), Instantiate and DontDestroyOnLoad.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		[NonSerialized] internal bool _destroyed;
		[NonSerialized] string _name = "";

		public string name
		{
			get { return GetName(); }
			set { SetName(value); }
		}

		internal virtual string GetName () { return _name; }
		internal virtual void SetName (string value) { _name = value ?? ""; }

		internal static bool IsNull (Object o) { return ReferenceEquals(o, null) || o._destroyed; }

		public static bool operator == (Object a, Object b)
		{
			bool an = IsNull(a), bn = IsNull(b);
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}

		public static bool operator != (Object a, Object b) { return !(a == b); }

		public static implicit operator bool (Object o) { return !IsNull(o); }

		public override bool Equals (object other)
		{
			if (other == null) return IsNull(this);
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode () { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

		public override string ToString () { return name + " (" + GetType().Name + ")"; }

		public static void Destroy (Object obj)
		{
			if (!IsNull(obj)) Engine.ScheduleDestroy(obj);
		}

		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject;
			if (go == null && target is Component) go = ((Component)target).gameObject;
			// Marks the root of whatever hierarchy the target is in, whereas Unity warns when the
			// target is not a root object.
			if (go != null) go.transform.root.gameObject._dontDestroyOnLoad = true;
		}

		public static Object[] FindObjectsOfType (Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in Engine.SceneObjects()) {
				if (!go.activeInHierarchy) continue;
				if (type == typeof(GameObject)) found.Add(go);
				else foreach (Component c in go._components) if (type.IsInstanceOfType(c)) found.Add(c);
			}
			Array result = Array.CreateInstance(type, found.Count);
			for (int i = 0; i < found.Count; i++) result.SetValue(found[i], i);
			return (Object[])result;
		}

		public static Object Instantiate (Object original)
		{
			if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject go = original as GameObject;
			Component comp = original as Component;
			if (go == null && comp != null) go = comp.gameObject;
			if (go == null) {
				Object copy = (Object)original.MemberwiseClone();
				copy._destroyed = false;
				copy.name = original.name + "(Clone)";
				return copy;
			}
			GameObject clone = Cloner.Clone(go);
			if (comp != null) return clone._components[go._components.IndexOf(comp)];
			return clone;
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			// No null check here: a null original fails later inside Cloner with a
			// NullReferenceException, where Unity throws an ArgumentException.
			GameObject go = original as GameObject;
			if (go == null && original is Component) go = ((Component)original).gameObject;
			Object o = Cloner.Clone(go, position, rotation);
			if (original is Component) return ((GameObject)o)._components[go._components.IndexOf((Component)original)];
			return o;
		}
	}

	// Copies a GameObject's hierarchy the way Unity's Instantiate does: every object and component
	// is copied, serialized fields (public fields of the game's scripts, the state of the engine's
	// components) are copied, and references into the copied hierarchy point at the copy.
	static class Cloner
	{
		internal static GameObject Clone (GameObject original)
		{
			return Clone(original, original.transform.position, original.transform.rotation);
		}

		internal static GameObject Clone (GameObject original, Vector3 position, Quaternion rotation)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			List<GameObject> created = new List<GameObject>();
			GameObject clone = CopyObjects(original, null, map, created);
			clone.name = original.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map) {
				Component src = pair.Key as Component;
				if (src != null && !(src is Transform)) CopyFields(src, (Component)pair.Value, map);
			}
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			Engine.Awaken(created);
			return clone;
		}

		static GameObject CopyObjects (GameObject src, Transform parent, Dictionary<Object, Object> map, List<GameObject> created)
		{
			GameObject dst = new GameObject(src.name, false);
			created.Add(dst);
			dst.layer = src.layer;
			dst.tag = src.tag;
			dst._activeSelf = src._activeSelf;
			map[src] = dst;
			Transform t = dst.transform;
			t._parent = parent;
			if (parent != null) parent._children.Add(t);
			t._localPosition = src.transform._localPosition;
			t._localRotation = src.transform._localRotation;
			t._localScale = src.transform._localScale;
			map[src.transform] = t;
			for (int i = 1; i < src._components.Count; i++) {
				Component c = src._components[i];
				Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
				dst.Attach(copy);
				map[c] = copy;
			}
			foreach (Transform child in src.transform._children.ToArray())
				CopyObjects(child.gameObject, t, map, created);
			return dst;
		}

		static void CopyFields (Component src, Component dst, Dictionary<Object, Object> map)
		{
			bool engineType = src.GetType().Assembly == typeof(Object).Assembly;
			for (Type t = src.GetType(); t != typeof(Component) && t != null; t = t.BaseType) {
				bool ownedByEngine = t.Assembly == typeof(Object).Assembly;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
#pragma warning disable SYSLIB0050
					if (f.IsNotSerialized || f.IsInitOnly) continue;
#pragma warning restore SYSLIB0050
					// Only public fields of the game's own types are copied, so a private field
					// marked SerializeField, which Unity would copy, keeps the value the new
					// instance started with.
					if (!ownedByEngine && !f.IsPublic) continue;
					f.SetValue(dst, CopyValue(f.GetValue(src), map, engineType));
				}
			}
		}

		static object CopyValue (object value, Dictionary<Object, Object> map, bool deepMaterials)
		{
			if (value == null) return null;
			Object o = value as Object;
			if (o != null) {
				Object mapped;
				if (map.TryGetValue(o, out mapped)) return mapped;
				if (deepMaterials && o is Material) return new Material((Material)o);
				return o;
			}
			Array arr = value as Array;
			if (arr != null) {
				Array copy = (Array)arr.Clone();
				for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(arr.GetValue(i), map, deepMaterials), i);
				return copy;
			}
			Type type = value.GetType();
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) {
				IList list = (IList)Activator.CreateInstance(type);
				foreach (object item in (IList)value) list.Add(CopyValue(item, map, deepMaterials));
				return list;
			}
			// Any other reference value, such as an instance of a serializable class, is shared
			// with the original, where Unity would give the copy its own instance.
			return value;
		}
	}
}
