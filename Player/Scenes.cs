// The scene loader: builds the levels that Unity's player would load from the game's scene files,
// which are not part of this project. Each level gets the objects that its scripts Find or aim at
// by name, with the real scripts on them and their public fields set as the scene sets them; a
// reference field left unassigned gets a new object of its type, named after the field.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
	public static readonly string[] BuildOrder = { "IntroLogos", "Main Menu", "Settings", "Statistics", "Acknowledgements", "Checkpoints", "DEMO_Tutorial", "Island" };

	static List<Component> _scripts = new List<Component>();

	public static void Register () { Host.SetSceneLoader(Load, BuildOrder); }

	public static void Load (string level)
	{
		_scripts = new List<Component>();
		switch (level) {
		case "IntroLogos": IntroLogos(); break;
		case "Main Menu": MainMenuScene(); break;
		case "Settings": SettingsScene(); break;
		case "Statistics": StatisticsScene(); break;
		case "Acknowledgements": AcknowledgementsScene(); break;
		case "Checkpoints": CheckpointsScene(); break;
		case "DEMO_Tutorial": DemoTutorialScene(); break;
		case "Island": IslandScene(); break;
		default: Debug.LogError("The Player has no scene named " + level); break;
		}
		for (int i = 0; i < _scripts.Count; i++) Fill(_scripts[i]);
	}

	static GameObject Obj (string name, float x = 0, float y = 0, float z = 0, GameObject parent = null)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3(x, y, z);
		go.transform.localRotation = Quaternion.identity;
		return go;
	}

	static T Script<T> (GameObject go) where T : Component
	{
		T script = go.AddComponent<T>();
		_scripts.Add(script);
		return script;
	}

	static T Script<T> (string name) where T : Component { return Script<T>(Obj(name)); }

	// A GUITexture at a screen position (fractions of the screen), centred on its pixel rectangle.
	static GUITexture Picture (string name, float x, float y, float width = 100, float height = 100, GameObject parent = null)
	{
		GameObject go = Obj(name, 0, 0, 0, parent);
		go.transform.position = new Vector3(x, y, 0);
		go.transform.localScale = Vector3.zero;
		GUITexture t = go.AddComponent<GUITexture>();
		t.texture = Host.Texture(name);
		t.pixelInset = new Rect(-width / 2, -height / 2, width, height);
		return t;
	}

	// A GUIText at a screen position (fractions of the screen).
	static GUIText Label (string name, float x, float y, string text = "", GameObject parent = null)
	{
		GameObject go = Obj(name, 0, 0, 0, parent);
		go.transform.position = new Vector3(x, y, 0);
		go.transform.localScale = Vector3.zero;
		GUIText t = go.AddComponent<GUIText>();
		t.text = text;
		return t;
	}

	// A 3D text with its renderer; a collider when the scripts aim at it with the mouse.
	static TextMesh Text3D (string name, float x, float y, float z, bool clickable = false, GameObject parent = null)
	{
		GameObject go = Obj(name, x, y, z, parent);
		TextMesh text = go.AddComponent<TextMesh>();
		go.AddComponent<MeshRenderer>();
		if (clickable) go.AddComponent<BoxCollider>().size = new Vector3(Math.Max(name.Length, 4) * 2.5f, 6f, 1f);
		return text;
	}

	static Camera MainCamera (float x = 0, float y = 0, float z = 0)
	{
		GameObject go = Obj("Main Camera", x, y, z);
		go.tag = "MainCamera";
		Camera cam = go.AddComponent<Camera>();
		go.AddComponent<AudioListener>();
		return cam;
	}

	// The game's confirmation dialog, as its prefab holds it.
	static GameObject ConfirmationPrefab ()
	{
		GameObject root = Host.Prefab("GUIConfirmation");
		root.AddComponent<ChoiceConfirmation>();
		Picture("BackgroundPixel", 0.5f, 0.5f, 700, 320, root);
		Label("TitleText", 0.42f, 0.62f, "", root);
		Label("ConfirmationText", 0.40f, 0.55f, "", root);
		Picture("ConfirmationButton", 0.42f, 0.4f, 200, 50, root);
		Picture("CancelButton", 0.58f, 0.4f, 200, 50, root);
		Label("ConfirmButtonText", 0.40f, 0.41f, "", root);
		Label("CancelButtonText", 0.56f, 0.41f, "", root);
		return root;
	}

	// A reference field left unassigned gets a new object of its type, named after the field: a game
	// script already in the scene is used where there is one.
	public static void Fill (Component script)
	{
		for (Type t = script.GetType(); t != null && t.Assembly != typeof(Component).Assembly; t = t.BaseType)
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
				if (f.FieldType.IsValueType || f.GetValue(script) != null) continue;
				object value = New(f.FieldType, f.Name);
				if (value != null) f.SetValue(script, value);
			}
	}

	static object New (Type type, string name)
	{
		if (type == typeof(string)) return "";
		if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
		if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(type);
		if (type == typeof(GameObject)) return Obj(name);
		if (type == typeof(Transform)) return Obj(name).transform;
		if (type == typeof(TextMesh)) return Text3D(name, 0, 0, 0);
		if (type == typeof(MovieTexture)) return Host.Movie(name, 0);
		if (type == typeof(Texture) || type == typeof(Texture2D)) return Host.Texture(name);
		if (type == typeof(AudioClip)) return Host.Clip(name, 1f);
		if (type == typeof(Material)) return Host.Material(name);
		if (type == typeof(Shader)) return Shader.Find("Diffuse");
		if (type == typeof(Flare)) return new Flare { name = name };
		if (type == typeof(GUISkin)) return new GUISkin { name = name };
		if (typeof(Component).IsAssignableFrom(type)) {
			if (type.Assembly != typeof(Component).Assembly) {
				UnityEngine.Object[] found = UnityEngine.Object.FindObjectsOfType(type);
				if (found.Length > 0) return found[0];
				Component script = Obj(name).AddComponent(type);
				_scripts.Add(script);
				return script;
			}
			return Obj(name).AddComponent(type);
		}
		return null;
	}
}
