// Stands in for Unity's engine (UnityEngine): GameObject, Component, Behaviour and MonoBehaviour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		[NonSerialized] internal List<Component> _components = new List<Component>();
		[NonSerialized] internal bool _activeSelf = true;
		[NonSerialized] internal bool _prefab;
		[NonSerialized] internal bool _dontDestroyOnLoad;
		[NonSerialized] int _layer;
		[NonSerialized] string _tag = "Untagged";

		public GameObject () : this("New Game Object") { }

		public GameObject (string name) : this(name, true) { }

		internal GameObject (string name, bool register)
		{
			this.name = name;
			Attach(new Transform());
			Engine.Register(this);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return (Transform)_components[0]; } }
		/// <summary>
		/// Any int is stored as the layer here, unlike Unity, which logs an error for a value
		/// outside 0 to 31.
		/// </summary>
		public int layer { get { return _layer; } set { _layer = value; } }
		/// <summary>
		/// Any string is accepted as a tag here, whereas Unity throws when the tag isn't defined in
		/// its Tag Manager.
		/// </summary>
		public string tag { get { return _tag; } set { _tag = value; } }

		internal bool inScene { get { return !transform.root.gameObject._prefab; } }
		internal bool activeSelf { get { return _activeSelf; } }

		public bool activeInHierarchy
		{
			get
			{
				if (_destroyed || !_activeSelf) return false;
				Transform p = transform._parent;
				return p == null || p.gameObject.activeInHierarchy;
			}
		}

		public void SetActive (bool value)
		{
			if (_activeSelf == value) return;
			_activeSelf = value;
			// Deactivating sends no OnDisable and activating sends no OnEnable, unlike Unity; only
			// Awake reaches scripts that have not yet awoken.
			if (value) Engine.Awaken(Subtree());
		}

		internal List<GameObject> Subtree ()
		{
			List<GameObject> all = new List<GameObject>();
			Collect(transform, all);
			return all;
		}

		static void Collect (Transform t, List<GameObject> all)
		{
			all.Add(t.gameObject);
			foreach (Transform c in t._children) Collect(c, all);
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component c in _components) if (c is T && !c._destroyed) return (T)c;
			return null;
		}

		public Component GetComponent (Type type)
		{
			foreach (Component c in _components) if (type.IsInstanceOfType(c) && !c._destroyed) return c;
			return null;
		}

		public T[] GetComponents<T> () where T : Component
		{
			return _components.Where(c => c is T && !c._destroyed).Cast<T>().ToArray();
		}

		public T AddComponent<T> () where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent (string className)
		{
			Type type = Engine.FindType(className);
			if (type == null) {
				Debug.LogError("AddComponent: the class named " + className + " could not be found.");
				return null;
			}
			return AddComponent(type);
		}

		public Component AddComponent (Type componentType)
		{
			foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
				if (req.m_Type0 != null && GetComponent(req.m_Type0) == null) AddComponent(req.m_Type0);
			Component c = (Component)Activator.CreateInstance(componentType, true);
			Attach(c);
			if (inScene && activeInHierarchy) Engine.Awaken(c);
			return c;
		}

		internal void Attach (Component c)
		{
			c._go = this;
			_components.Add(c);
		}

		public static GameObject Find (string name)
		{
			if (name.Contains("/")) {
				string[] parts = name.Trim('/').Split('/');
				foreach (GameObject root in Engine.SceneObjects()) {
					if (root.transform._parent != null || root.name != parts[0]) continue;
					Transform t = root.transform;
					for (int i = 1; i < parts.Length && t != null; i++) t = t.Find(parts[i]);
					if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
				}
				return null;
			}
			foreach (GameObject go in Engine.SceneObjects())
				if (go.name == name && go.activeInHierarchy) return go;
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			// A tag that is not defined just gives an empty array here, while Unity throws.
			return Engine.SceneObjects().Where(go => go.tag == tag && go.activeInHierarchy).ToArray();
		}

		public void SendMessage (string methodName)
		{
			bool received = false;
			// Messages reach scripts on inactive objects too, unlike Unity, which sends none to
			// inactive objects.
			foreach (Component c in _components.ToArray()) {
				if (!(c is MonoBehaviour) || c._destroyed) continue;
				MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				if (m == null) continue;
				received = true;
				Engine.Invoke(c, m, null);
			}
			if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Light light { get { return GetComponent<Light>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
	}

	public class Component : Object
	{
		[NonSerialized] internal GameObject _go;

		public GameObject gameObject { get { return _go; } }
		public Transform transform { get { return _go.transform; } }

		internal override string GetName () { return _go != null ? _go.name : base.GetName(); }
		internal override void SetName (string value) { if (_go != null) _go.name = value; else base.SetName(value); }

		public T GetComponent<T> () where T : Component { return _go.GetComponent<T>(); }
		public Component GetComponent (Type type) { return _go.GetComponent(type); }

		public Renderer renderer { get { return _go.renderer; } }
		public AudioSource audio { get { return _go.audio; } }
		public Light light { get { return _go.light; } }
		public Camera camera { get { return _go.camera; } }
		public Collider collider { get { return _go.collider; } }
		public GUIText guiText { get { return _go.guiText; } }
		public GUITexture guiTexture { get { return _go.guiTexture; } }
		public ParticleEmitter particleEmitter { get { return _go.particleEmitter; } }
		public Animation animation { get { return _go.animation; } }
	}

	public class Behaviour : Component
	{
		bool _enabled = true;

		public bool enabled { get { return _enabled; } set { _enabled = value; } }

		internal bool isActiveAndEnabled { get { return _enabled && !_destroyed && _go != null && _go.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool _awoken;
		[NonSerialized] internal bool _started;

		public Coroutine StartCoroutine (IEnumerator routine)
		{
			if (!gameObject.activeInHierarchy) {
				Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				return new Coroutine(this, routine) { done = true };
			}
			Coroutine co = new Coroutine(this, routine);
			Engine.Run(co);
			if (!co.done) Engine.Coroutines.Add(co);
			return co;
		}

		public Coroutine StartCoroutine (string methodName) { return StartCoroutine(methodName, null); }

		public Coroutine StartCoroutine (string methodName, object value)
		{
			foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				if (m.Name != methodName || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType)) continue;
				int n = m.GetParameters().Length;
				if (n > 1 || (n == 1) != (value != null)) continue;
				return StartCoroutine((IEnumerator)m.Invoke(this, n == 1 ? new object[] { value } : null));
			}
			Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
			return null;
		}

		public static void print (object message) { Debug.Log(message); }
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;

		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal bool done;
		internal float resumeAt;
		internal int frame;
		internal Coroutine waitingFor;

		internal Coroutine (MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		internal Type m_Type0;

		/// <summary>
		/// Unity's RequireComponent also takes two or three types; this stub keeps only one.
		/// </summary>
		public RequireComponent (Type requiredComponent) { m_Type0 = requiredComponent; }
	}
}
