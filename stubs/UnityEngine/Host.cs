// Stands in for Unity's engine: the host's hooks. These are not Unity API: the Player and the
// tests use them to do what Unity's player does around the scripts (run frames, feed the input,
// load scenes, provide assets) and to read what is on screen.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Host
	{
		// Seconds of game time a frame takes (at timeScale 1).
		public static float FrameTime { get { return Time.Step; } set { Time.Step = value; } }

		// Everything back to a fresh player: no objects, no input, time 0, default screen.
		public static void Reset ()
		{
			Engine.Reset();
			Time.Reset();
			Input.Reset();
			Screen.Reset();
			Application.Reset();
			PlayerPrefs.Reset();
			Resources.Reset();
			GUI.Labels.Clear();
			Event.current = null;
			// A fixed seed on every reset, so random runs repeat, unlike Unity, which seeds
			// differently each run.
			Random.Source = new System.Random(1);
			Debug.Lines.Clear();
			QualitySettings.Level = 3;
			QualitySettings.shadowDistance = 150f;
			RenderSettings.ambientLight = new Color();
			RenderSettings.fog = false;
		}

		// The scene loader builds a level's objects when Application.LoadLevel asks for it by name;
		// the build order gives Application.loadedLevel.
		public static void SetSceneLoader (Action<string> loader, params string[] buildOrder)
		{
			Engine.SceneLoader = loader;
			Engine.BuildOrder = buildOrder;
		}

		// Creates objects as a scene load does: every Awake runs once all of them exist.
		public static void Build (Action build) { Engine.Build(build); }

		// An object outside the scene, for the scripts to Instantiate.
		public static GameObject Prefab (string name)
		{
			GameObject go = new GameObject(name);
			go._prefab = true;
			return go;
		}

		public static void Step (int frames = 1)
		{
			for (int i = 0; i < frames; i++) Engine.Step();
		}

		// Runs frames for this many seconds of unscaled time.
		public static void Run (float seconds) { Step(Math.Max(1, (int)Math.Ceiling(seconds / Time.Step - 1e-4))); }

		// Runs frames until the condition holds, for at most this many seconds; tells whether it held.
		public static bool RunUntil (Func<bool> condition, float maxSeconds)
		{
			for (float t = 0; t <= maxSeconds; t += Time.Step) {
				if (condition()) return true;
				Engine.Step();
			}
			return condition();
		}

		public static void Press (KeyCode key) { Input.Held.Add(key); }
		public static void Release (KeyCode key) { Input.Held.Remove(key); }

		// Down for one frame, then up for one frame.
		public static void Tap (KeyCode key)
		{
			Press(key);
			Step();
			Release(key);
			Step();
		}

		public static void MoveMouse (float x, float y) { Input.MousePosition = new Vector3(x, y, 0); }
		public static void MouseDown (int button = 0) { Press(KeyCode.Mouse0 + button); }
		public static void MouseUp (int button = 0) { Release(KeyCode.Mouse0 + button); }

		public static void Click (float x, float y, int button = 0)
		{
			MoveMouse(x, y);
			Tap(KeyCode.Mouse0 + button);
		}

		public static void SetAxis (string axisName, float value)
		{
			if (value == 0) Input.Axes.Remove(axisName);
			else Input.Axes[axisName] = value;
		}

		public static void SetScreen (int width, int height, params Resolution[] resolutions)
		{
			Screen._width = width;
			Screen._height = height;
			if (resolutions.Length > 0) Screen._resolutions = resolutions;
		}

		public static Resolution Resolution (int width, int height) { return Screen.Res(width, height); }

		public static string PersistentDataPath
		{
			get { return Application.persistentDataPath; }
			set { Application._persistentDataPath = value; PlayerPrefs.Reset(); }
		}

		public static SystemLanguage SystemLanguage { set { Application._systemLanguage = value; } }

		// The folder that Resources.Load reads (by default the 002_Assets/Resources above the program).
		public static string ResourcesRoot { get { return Resources.Root; } set { Resources.Root = value; Resources.Reset(); } }

		// Assets that a scene would hold.
		public static Texture2D Texture (string name, int width = 1, int height = 1) { return new Texture2D(width, height) { name = name }; }
		public static AudioClip Clip (string name, float seconds) { return new AudioClip(name, seconds); }
		public static MovieTexture Movie (string name, float seconds) { return new MovieTexture { name = name, Duration = seconds }; }
		public static Material Material (string name) { return new Material { name = name }; }

		public static Rect ScreenRect (GUIElement element) { return element.ScreenRect(); }

		public static bool QuitRequested { get { return Application._quit; } }

		// What Debug.Log wrote, and the exceptions the scripts threw (the player logs them and goes on).
		public static IReadOnlyList<string> Log { get { return Debug.Lines; } }
		public static IReadOnlyList<Exception> Exceptions { get { return Engine.Exceptions; } }
		public static bool EchoLog { get { return Debug.Echo; } set { Debug.Echo = value; } }

		// The texts on screen: enabled GUITexts, visible TextMeshes (neither faded out) and what OnGUI
		// labelled in the last frame.
		public static List<string> ScreenTexts ()
		{
			List<string> texts = new List<string>();
			foreach (GameObject go in Engine.SceneObjects()) {
				if (!go.activeInHierarchy) continue;
				GUIText gt = go.GetComponent<GUIText>();
				if (gt != null && gt.enabled && gt.material.color.a > 0 && !string.IsNullOrEmpty(gt.text)) texts.Add(gt.text);
				TextMesh tm = go.GetComponent<TextMesh>();
				Renderer r = go.GetComponent<Renderer>();
				if (tm != null && (r == null || (r.enabled && r.material.color.a > 0)) && !string.IsNullOrEmpty(tm.text)) texts.Add(tm.text);
			}
			texts.AddRange(GUI.Labels);
			return texts;
		}
	}
}
