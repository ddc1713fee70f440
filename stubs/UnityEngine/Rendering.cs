// Stands in for Unity's engine (UnityEngine): renderers, materials, textures, lights, cameras and
// the GUI elements. Nothing is drawn; each holds its state so that the host and tests can read it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Shader : Object
	{
		static readonly Dictionary<string, Shader> _shaders = new Dictionary<string, Shader>();

		/// <summary>
		/// Any name gives a shader, created on first request and reused after that; Unity's
		/// Shader.Find gives null for a shader it does not know.
		/// </summary>
		public static Shader Find (string name)
		{
			Shader s;
			if (!_shaders.TryGetValue(name, out s)) _shaders[name] = s = new Shader { name = name };
			return s;
		}
	}

	public class Material : Object
	{
		internal readonly Dictionary<string, Color> Colors = new Dictionary<string, Color>();
		internal readonly Dictionary<string, Texture> Textures = new Dictionary<string, Texture>();
		internal readonly Dictionary<string, float> Floats = new Dictionary<string, float>();

		internal Material () : this(Shader.Find("Diffuse")) { }

		internal Material (Shader shader)
		{
			this.shader = shader;
			color = Color.white;
		}

		public Material (Material source)
		{
			name = source.name;
			shader = source.shader;
			mainTextureOffset = source.mainTextureOffset;
			foreach (var p in source.Colors) Colors[p.Key] = p.Value;
			foreach (var p in source.Textures) Textures[p.Key] = p.Value;
			foreach (var p in source.Floats) Floats[p.Key] = p.Value;
		}

		public Shader shader { get; set; }
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public Vector2 mainTextureOffset { get; set; }

		public void SetColor (string propertyName, Color color) { Colors[propertyName] = color; }
		public void SetTexture (string propertyName, Texture texture) { Textures[propertyName] = texture; }
		public void SetFloat (string propertyName, float value) { Floats[propertyName] = value; }

		internal Color GetColor (string propertyName) { Color c; return Colors.TryGetValue(propertyName, out c) ? c : new Color(0, 0, 0, 0); }
		internal Texture GetTexture (string propertyName) { Texture t; return Textures.TryGetValue(propertyName, out t) ? t : null; }
		internal float GetFloat (string propertyName) { float f; return Floats.TryGetValue(propertyName, out f) ? f : 0f; }
	}

	public class Texture : Object
	{
		internal int _width, _height;

		public int width { get { return _width; } }
		public int height { get { return _height; } }
	}

	public class Texture2D : Texture
	{
		Color[] _pixels;

		internal Texture2D (int width, int height)
		{
			_width = width;
			_height = height;
			_pixels = new Color[Math.Max(1, width * height)];
		}

		/// <summary>
		/// Out-of-range coordinates are always clamped to the edge here, whereas Unity clamps or
		/// repeats them by the texture's wrap mode.
		/// </summary>
		public Color GetPixel (int x, int y)
		{
			if (_width == 0 || _height == 0) return new Color(0, 0, 0, 0);
			x = Math.Min(Math.Max(x, 0), _width - 1);
			y = Math.Min(Math.Max(y, 0), _height - 1);
			return _pixels[y * _width + x];
		}

		internal void SetPixel (int x, int y, Color c) { _pixels[y * _width + x] = c; }
	}

	// A movie plays (by the unscaled clock) for its duration, unless it loops.
	public class MovieTexture : Texture
	{
		[NonSerialized] internal float Duration;
		[NonSerialized] float _startedAt = -1;

		public bool loop { get; set; }

		public bool isPlaying { get { return _startedAt >= 0 && (loop || Duration <= 0 || Time.realtimeSinceStartup - _startedAt < Duration); } }

		public void Play () { if (!isPlaying) _startedAt = Time.realtimeSinceStartup; }

		public void Stop () { _startedAt = -1; }
	}

	public class Renderer : Component
	{
		Material[] _materials = new Material[] { new Material() };
		bool _enabled = true;

		public bool enabled { get { return _enabled; } set { _enabled = value; } }
		public bool castShadows { get; set; } = true;
		public bool receiveShadows { get; set; } = true;
		/// <summary>
		/// Only the enabled flag and the object's active state count here; Unity's isVisible asks
		/// whether any camera sees the renderer.
		/// </summary>
		public bool isVisible { get { return _enabled && gameObject.activeInHierarchy; } }

		public Material material
		{
			get { return _materials.Length > 0 ? _materials[0] : null; }
			set { if (_materials.Length == 0) _materials = new Material[1]; _materials[0] = value; }
		}

		/// <summary>
		/// material and sharedMaterial give the same object, and materials hands out the array
		/// itself; Unity's material and materials getters give copies owned by this renderer.
		/// </summary>
		public Material sharedMaterial { get { return material; } set { material = value; } }
		public Material[] materials { get { return _materials; } set { _materials = value; } }
		public Material[] sharedMaterials { get { return _materials; } set { _materials = value; } }
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
	}

	public class Flare : Object
	{
	}

	public class Light : Behaviour
	{
		public float intensity { get; set; } = 1f;
		public Color color { get; set; } = Color.white;
		public Flare flare { get; set; }
	}

	public enum CameraClearFlags
	{
		Skybox = 1,
		SolidColor = 2,
		Depth = 3,
		Nothing = 4
	}

	public class Camera : Behaviour
	{
		public float fieldOfView { get; set; } = 60f;
		public Color backgroundColor { get; set; }
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public float[] layerCullDistances { get; set; } = new float[32];

		public static Camera main
		{
			get
			{
				foreach (Camera c in Engine.Live<Camera>()) if (c.enabled && c.gameObject.tag == "MainCamera") return c;
				return null;
			}
		}

		Vector3 Local (Vector3 screen)
		{
			float tan = (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			float aspect = (float)Screen.width / Screen.height;
			return new Vector3((2f * screen.x / Screen.width - 1f) * tan * aspect, (2f * screen.y / Screen.height - 1f) * tan, 1f);
		}

		public Ray ScreenPointToRay (Vector3 position)
		{
			return new Ray(transform.position, transform.rotation * Local(position));
		}

		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			return transform.position + transform.rotation * (Local(position) * position.z);
		}

		internal Vector3 WorldToScreenPoint (Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float tan = (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			float aspect = (float)Screen.width / Screen.height;
			if (local.z <= 1e-5f) return new Vector3(-1, -1, local.z);
			return new Vector3((local.x / local.z / (tan * aspect) + 1f) * 0.5f * Screen.width, (local.y / local.z / tan + 1f) * 0.5f * Screen.height, local.z);
		}
	}

	public class GUIElement : Behaviour
	{
		internal virtual Rect ScreenRect () { return new Rect(); }

		public bool HitTest (Vector3 screenPosition) { return ScreenRect().Contains(screenPosition); }
	}

	public class GUITexture : GUIElement
	{
		public Texture texture { get; set; }
		public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset { get; set; }

		internal override Rect ScreenRect ()
		{
			Vector3 p = transform.position;
			Rect r = pixelInset;
			return new Rect(p.x * Screen.width + r.x, p.y * Screen.height + r.y, r.width, r.height);
		}
	}

	// A GUIText is anchored at its upper left; its box is taken as 10 pixels a character and 20 a line.
	public class GUIText : GUIElement
	{
		Material _material = new Material();

		public string text { get; set; } = "";
		public Vector2 pixelOffset { get; set; }
		public Material material { get { return _material; } set { _material = value; } }

		internal override Rect ScreenRect ()
		{
			Vector3 p = transform.position;
			string[] lines = (text ?? "").Split('\n');
			int longest = 0;
			foreach (string l in lines) longest = Math.Max(longest, l.Length);
			float h = lines.Length * 20f;
			return new Rect(p.x * Screen.width + pixelOffset.x, p.y * Screen.height + pixelOffset.y - h, longest * 10f, h);
		}
	}

	public enum FontStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldAndItalic = 3
	}

	public class TextMesh : Component
	{
		public string text { get; set; } = "";
		public FontStyle fontStyle { get; set; }
		public int fontSize { get; set; }
	}

	public class GUIStyle
	{
	}

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles { get; set; } = new GUIStyle[0];
	}

	// Immediate-mode GUI: what OnGUI draws in the repaint pass is kept for the frame.
	public static class GUI
	{
		internal static readonly List<string> Labels = new List<string>();

		public static Matrix4x4 matrix { get; set; }

		public static void Label (Rect position, string text, GUIStyle style)
		{
			if (Event.current != null && Event.current.repaint) Labels.Add(text);
		}

		internal static void BeginFrame () { Labels.Clear(); }
	}
}
