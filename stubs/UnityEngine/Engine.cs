// Stands in for Unity's engine (UnityEngine): the player loop that calls the scripts' messages
// (Awake, Start, Update, coroutines, OnPreRender/OnPostRender, OnGUI, OnTriggerEnter/Exit),
// then the deferred destroys and level loads, as Unity's player does each frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	static class Engine
	{
		internal static List<GameObject> Objects = new List<GameObject>();
		internal static List<Coroutine> Coroutines = new List<Coroutine>();
		internal static List<Object> PendingDestroy = new List<Object>();
		internal static List<Component> DeferredAwake;
		internal static int Frame;
		internal static string PendingLevel;
		internal static AsyncOperation PendingAsync;
		internal static Action<string> SceneLoader;
		internal static string[] BuildOrder = new string[0];
		internal static HashSet<(Collider, Collider)> Touching = new HashSet<(Collider, Collider)>();
		internal static List<Exception> Exceptions = new List<Exception>();

		static readonly Dictionary<(Type, string), MethodInfo> Methods = new Dictionary<(Type, string), MethodInfo>();
		static Dictionary<string, Type> Types;

		internal static void Reset ()
		{
			Objects.Clear();
			Coroutines.Clear();
			PendingDestroy.Clear();
			DeferredAwake = null;
			Frame = 0;
			PendingLevel = null;
			PendingAsync = null;
			SceneLoader = null;
			BuildOrder = new string[0];
			Touching.Clear();
			Exceptions.Clear();
		}

		internal static void Register (GameObject go) { Objects.Add(go); }

		internal static IEnumerable<GameObject> SceneObjects ()
		{
			foreach (GameObject go in Objects.ToArray()) if (!go._destroyed && go.inScene) yield return go;
		}

		internal static IEnumerable<T> Live<T> () where T : Component
		{
			foreach (GameObject go in SceneObjects())
				if (go.activeInHierarchy)
					foreach (Component c in go._components.ToArray())
						if (c is T && !c._destroyed) yield return (T)c;
		}

		internal static Type FindType (string name)
		{
			if (Types == null) {
				Types = new Dictionary<string, Type>();
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies()) {
					Type[] types;
					try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
					foreach (Type t in types)
						if (typeof(Component).IsAssignableFrom(t) && !Types.ContainsKey(t.Name)) Types[t.Name] = t;
				}
			}
			Type found;
			if (!Types.TryGetValue(name, out found)) {
				Types = null;
				return null;
			}
			return found;
		}

		static MethodInfo Message (Type type, string name)
		{
			MethodInfo m;
			if (!Methods.TryGetValue((type, name), out m)) {
				for (Type t = type; t != null && t != typeof(MonoBehaviour) && m == null; t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == (name.StartsWith("OnTrigger") ? 1 : 0));
				Methods[(type, name)] = m;
			}
			return m;
		}

		internal static object Invoke (Component target, MethodInfo m, object[] args)
		{
			try {
				return m.Invoke(target, args);
			} catch (TargetInvocationException e) {
				Report(e.InnerException);
			}
			return null;
		}

		internal static void Report (Exception e)
		{
			Exceptions.Add(e);
			// Unity reports a script's exception through Debug.LogException; this stub logs it as
			// an error string instead.
			Debug.LogError(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
		}

		static void Send (MonoBehaviour b, string message, object arg = null)
		{
			MethodInfo m = Message(b.GetType(), message);
			if (m == null) return;
			object result = Invoke(b, m, arg == null ? null : new object[] { arg });
			if (result is IEnumerator) b.StartCoroutine((IEnumerator)result);
		}

		// Trigger messages also reach disabled scripts, as in Unity.
		internal static void SendTrigger (GameObject go, string message, Collider other)
		{
			foreach (Component c in go._components.ToArray()) {
				MonoBehaviour b = c as MonoBehaviour;
				if (b != null && !b._destroyed && b._awoken) Send(b, message, other);
			}
		}

		// Awake: at once, or at the end of a scene load when one is being built.
		internal static void Awaken (Component c)
		{
			if (DeferredAwake != null) { DeferredAwake.Add(c); return; }
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || b._awoken || !b.gameObject.activeInHierarchy || !b.gameObject.inScene) return;
			b._awoken = true;
			Send(b, "Awake");
		}

		internal static void Awaken (IEnumerable<GameObject> objects)
		{
			foreach (GameObject go in objects.ToArray())
				foreach (Component c in go._components.ToArray()) Awaken(c);
		}

		internal static void Build (Action build)
		{
			if (DeferredAwake != null) { build(); return; }
			DeferredAwake = new List<Component>();
			try {
				build();
			} finally {
				List<Component> pending = DeferredAwake;
				DeferredAwake = null;
				foreach (Component c in pending) Awaken(c);
			}
		}

		internal static void ScheduleDestroy (Object obj)
		{
			if (!PendingDestroy.Contains(obj)) PendingDestroy.Add(obj);
		}

		static void DestroyNow (Object obj)
		{
			if (Object.IsNull(obj)) return;
			GameObject go = obj as GameObject;
			Component comp = obj as Component;
			if (go != null) {
				foreach (Transform child in go.transform._children.ToArray()) DestroyNow(child.gameObject);
				foreach (Component c in go._components) c._destroyed = true;
				if (go.transform._parent != null) go.transform._parent._children.Remove(go.transform);
				go._destroyed = true;
				Objects.Remove(go);
			} else if (comp != null) {
				// Destroying a Transform is ignored here with no message, whereas Unity logs an
				// error.
				if (comp is Transform) return;
				comp._destroyed = true;
				comp.gameObject._components.Remove(comp);
			} else {
				obj._destroyed = true;
			}
		}

		internal static void Run (Coroutine co)
		{
			try {
				if (!co.routine.MoveNext()) { co.done = true; return; }
			} catch (Exception e) {
				co.done = true;
				Report(e);
				return;
			}
			// Only a WaitForSeconds or another Coroutine makes a coroutine wait here; any other
			// yielded value resumes it on the next frame, while Unity gives yields such as
			// WaitForEndOfFrame and WaitForFixedUpdate their own timing.
			object y = co.routine.Current;
			co.frame = Frame;
			co.waitingFor = y as Coroutine;
			WaitForSeconds w = y as WaitForSeconds;
			co.resumeAt = w != null ? Time.time + w.seconds : float.NegativeInfinity;
		}

		static bool Alive (Coroutine co)
		{
			MonoBehaviour b = co.owner;
			return !co.done && !b._destroyed && b.gameObject != null && b.gameObject.activeInHierarchy;
		}

		static void RunCoroutines ()
		{
			foreach (Coroutine co in Coroutines.ToArray()) {
				if (!Alive(co)) { co.done = true; continue; }
				if (co.frame >= Frame) continue;
				if (co.waitingFor != null && !co.waitingFor.done) continue;
				if (Time.time < co.resumeAt) continue;
				Run(co);
			}
			Coroutines.RemoveAll(c => c.done);
		}

		/// <summary>
		/// Unlike Unity's player loop, no FixedUpdate, LateUpdate, OnEnable or OnDisable message is
		/// ever sent, and trigger messages come after OnGUI rather than before Update.
		/// </summary>
		internal static void Step ()
		{
			Frame++;
			Time.Advance();
			Input.BeginFrame();

			foreach (MonoBehaviour b in Live<MonoBehaviour>().ToArray()) {
				if (!b.isActiveAndEnabled || b._started || !b._awoken) continue;
				b._started = true;
				Send(b, "Start");
			}
			foreach (MonoBehaviour b in Live<MonoBehaviour>().ToArray())
				if (b._started && b.isActiveAndEnabled) Send(b, "Update");
			RunCoroutines();

			foreach (Camera cam in Live<Camera>().ToArray()) {
				if (!cam.isActiveAndEnabled) continue;
				foreach (MonoBehaviour b in cam.gameObject._components.OfType<MonoBehaviour>().ToArray())
					if (b.isActiveAndEnabled) Send(b, "OnPreRender");
				foreach (MonoBehaviour b in cam.gameObject._components.OfType<MonoBehaviour>().ToArray())
					if (b.isActiveAndEnabled) Send(b, "OnPostRender");
			}

			GUI.BeginFrame();
			foreach (Event e in Input.GuiEvents()) {
				Event.current = e;
				foreach (MonoBehaviour b in Live<MonoBehaviour>().ToArray())
					if (b._started && b.isActiveAndEnabled) Send(b, "OnGUI");
			}
			Event.current = null;

			Physics.UpdateJoints();
			Physics.UpdateTriggers();
			CharacterController.UpdateVelocities();

			while (PendingDestroy.Count > 0) {
				Object[] batch = PendingDestroy.ToArray();
				PendingDestroy.Clear();
				foreach (Object o in batch) DestroyNow(o);
			}

			Input.EndFrame();
			if (PendingLevel != null) LoadPendingLevel();
		}

		static void LoadPendingLevel ()
		{
			string level = PendingLevel;
			PendingLevel = null;
			foreach (GameObject go in SceneObjects().ToArray())
				if (go.transform._parent == null && !go._dontDestroyOnLoad) DestroyNow(go);
			Coroutines.RemoveAll(c => !Alive(c));
			Touching.Clear();
			Application.SetLoaded(level, Array.IndexOf(BuildOrder, level));
			if (SceneLoader != null) Build(() => SceneLoader(level));
			else Debug.LogError("Level '" + level + "' couldn't be loaded: no scene loader is registered.");
			if (PendingAsync != null) {
				PendingAsync.isDone = true;
				PendingAsync.progress = 1f;
				PendingAsync = null;
			}
		}
	}
}
