// Stands in for Unity's engine (UnityEngine): Time, Screen, Application, PlayerPrefs, Resources,
// Debug, Gizmos, QualitySettings and RenderSettings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		internal static float Step = 0.02f;
		static float _time, _deltaTime, _realtime, _timeScale = 1f;

		public static float time { get { return _time; } }
		public static float deltaTime { get { return _deltaTime; } }
		/// <summary>
		/// Moves only by Step on each Advance, whatever the wall clock does; in Unity it is the
		/// real time since startup.
		/// </summary>
		public static float realtimeSinceStartup { get { return _realtime; } }
		public static float timeScale { get { return _timeScale; } set { _timeScale = value; } }

		internal static void Advance ()
		{
			_deltaTime = Step * _timeScale;
			_time += _deltaTime;
			_realtime += Step;
		}

		internal static void Reset ()
		{
			_time = 0;
			_deltaTime = 0;
			_realtime = 0;
			_timeScale = 1f;
		}
	}

	public static class Screen
	{
		internal static int _width = 1920, _height = 1080;
		internal static bool _fullScreen = true;
		/// <summary>
		/// A fixed list of two sizes, not the modes of a display as in Unity.
		/// </summary>
		internal static Resolution[] _resolutions = { Res(1280, 720), Res(1920, 1080) };

		public static int width { get { return _width; } }
		public static int height { get { return _height; } }
		public static bool showCursor { get; set; } = true;
		public static bool lockCursor { get; set; }
		public static Resolution[] resolutions { get { return (Resolution[])_resolutions.Clone(); } }

		/// <summary>
		/// The size changes at once; Unity applies it when the current frame ends.
		/// </summary>
		public static void SetResolution (int width, int height, bool fullscreen)
		{
			_width = width;
			_height = height;
			_fullScreen = fullscreen;
		}

		internal static void Reset ()
		{
			_width = 1920;
			_height = 1080;
			_fullScreen = true;
			_resolutions = new[] { Res(1280, 720), Res(1920, 1080) };
			showCursor = true;
			lockCursor = false;
		}

		internal static Resolution Res (int w, int h) { return new Resolution { width = w, height = h }; }
	}

	public enum RuntimePlatform
	{
		OSXPlayer = 1,
		WindowsPlayer = 2,
		LinuxPlayer = 13
	}

	public enum SystemLanguage
	{
		English = 10,
		French = 14,
		German = 15,
		Polish = 27,
		Portuguese = 28,
		Russian = 30,
		Spanish = 34,
		Unknown = 42
	}

	public sealed class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
		public float progress { get; internal set; }
	}

	public static class Application
	{
		internal static string _persistentDataPath;
		internal static SystemLanguage? _systemLanguage;
		internal static bool _quit;

		public static string loadedLevelName { get; private set; } = "";
		public static int loadedLevel { get; private set; }

		public static RuntimePlatform platform
		{
			get
			{
				if (OperatingSystem.IsWindows()) return RuntimePlatform.WindowsPlayer;
				return OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
			}
		}

		public static string persistentDataPath
		{
			get
			{
				// A fixed folder under local application data; Unity builds this path from the
				// company and product names.
				if (_persistentDataPath == null)
					_persistentDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "unity3d", "Island");
				Directory.CreateDirectory(_persistentDataPath);
				return _persistentDataPath;
			}
		}

		public static SystemLanguage systemLanguage
		{
			get
			{
				if (_systemLanguage.HasValue) return _systemLanguage.Value;
				switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName) {
				case "en": return SystemLanguage.English;
				case "fr": return SystemLanguage.French;
				case "de": return SystemLanguage.German;
				case "pl": return SystemLanguage.Polish;
				case "pt": return SystemLanguage.Portuguese;
				case "ru": return SystemLanguage.Russian;
				case "es": return SystemLanguage.Spanish;
				}
				return SystemLanguage.Unknown;
			}
		}

		public static void LoadLevel (string name) { Engine.PendingLevel = name; }

		public static AsyncOperation LoadLevelAsync (string name)
		{
			Engine.PendingLevel = name;
			Engine.PendingAsync = new AsyncOperation();
			return Engine.PendingAsync;
		}

		public static void Quit () { _quit = true; }

		internal static void SetLoaded (string name, int index)
		{
			loadedLevelName = name;
			loadedLevel = index;
		}

		internal static void Reset ()
		{
			_quit = false;
			_systemLanguage = null;
			loadedLevelName = "";
			loadedLevel = 0;
		}
	}

	// Kept in a file under persistentDataPath, so that the values survive a restart of the player.
	public static class PlayerPrefs
	{
		static Dictionary<string, string> _values;
		static string _loadedFrom;

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		static Dictionary<string, string> Values
		{
			get
			{
				string path = FilePath;
				if (_values == null || _loadedFrom != path) {
					_values = new Dictionary<string, string>();
					_loadedFrom = path;
					if (File.Exists(path))
						foreach (string line in File.ReadAllLines(path)) {
							int tab = line.IndexOf('\t');
							if (tab > 0) _values[line.Substring(0, tab)] = line.Substring(tab + 1);
						}
				}
				return _values;
			}
		}

		static void Set (string key, string value)
		{
			Values[key] = value;
			// The whole file is rewritten on every set, one key, a tab and the value per line;
			// Unity keeps changes in memory until Save or quit.
			File.WriteAllLines(FilePath, _values.Select(p => p.Key + "\t" + p.Value));
		}

		public static bool HasKey (string key) { return Values.ContainsKey(key); }

		public static int GetInt (string key) { return GetInt(key, 0); }

		internal static int GetInt (string key, int defaultValue)
		{
			string v;
			int i;
			return Values.TryGetValue(key, out v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : defaultValue;
		}

		public static float GetFloat (string key)
		{
			string v;
			float f;
			return Values.TryGetValue(key, out v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : 0f;
		}

		public static void SetInt (string key, int value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }
		public static void SetFloat (string key, float value) { Set(key, value.ToString("R", CultureInfo.InvariantCulture)); }

		internal static void Reset () { _values = null; _loadedFrom = null; }
	}

	// Loads the files under 002_Assets/Resources: a PNG as a Texture of its size, a WAV as an AudioClip of its length.
	public static class Resources
	{
		internal static string Root;
		static readonly Dictionary<string, Object> _loaded = new Dictionary<string, Object>();

		public static Object Load (string path)
		{
			Object found;
			if (_loaded.TryGetValue(path, out found)) return found;
			string root = Root ?? FindRoot();
			if (root == null) return null;
			string dir = Path.Combine(root, Path.GetDirectoryName(path) ?? "");
			string file = Path.GetFileName(path);
			if (!Directory.Exists(dir)) return null;
			string match = Directory.GetFiles(dir, file + ".*").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == file);
			if (match == null) return null;
			byte[] data = File.ReadAllBytes(match);
			switch (Path.GetExtension(match).ToLowerInvariant()) {
			case ".png":
				// Width and height come from the PNG header, big-endian at bytes 16 and 20, and
				// the pixels are not decoded; other file types give null, while Unity loads any
				// asset type.
				found = new Texture2D(BigEndian(data, 16), BigEndian(data, 20)) { name = file };
				break;
			case ".wav":
				found = new AudioClip(file, WavLength(data));
				break;
			}
			if (found != null) _loaded[path] = found;
			return found;
		}

		static int BigEndian (byte[] d, int at) { return d.Length < at + 4 ? 0 : (d[at] << 24) | (d[at + 1] << 16) | (d[at + 2] << 8) | d[at + 3]; }

		static float WavLength (byte[] d)
		{
			int byteRate = 0, pos = 12;
			while (pos + 8 <= d.Length) {
				string id = System.Text.Encoding.ASCII.GetString(d, pos, 4);
				int size = BitConverter.ToInt32(d, pos + 4);
				if (id == "fmt ") byteRate = BitConverter.ToInt32(d, pos + 16);
				if (id == "data") return byteRate > 0 ? (float)size / byteRate : 0f;
				pos += 8 + size + (size & 1);
			}
			return 0f;
		}

		static string FindRoot ()
		{
			for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent) {
				string candidate = Path.Combine(d.FullName, "002_Assets", "Resources");
				if (Directory.Exists(candidate)) return Root = candidate;
			}
			return null;
		}

		internal static void Reset () { _loaded.Clear(); }
	}

	public static class Debug
	{
		internal static List<string> Lines = new List<string>();
		internal static bool Echo;

		public static void Log (object message) { Write(message == null ? "Null" : message.ToString()); }
		public static void LogError (object message) { Write("Error: " + (message == null ? "Null" : message.ToString())); }

		static void Write (string line)
		{
			Lines.Add(line);
			// Kept in memory, with the oldest 1000 dropped once there are over 2000, and echoed to
			// standard error only when Echo is set.
			if (Lines.Count > 2000) Lines.RemoveRange(0, 1000);
			if (Echo) Console.Error.WriteLine(line);
		}
	}

	// Draws editor gizmos; there is no editor here.
	public static class Gizmos
	{
		public static void DrawIcon (Vector3 center, string name) { }
		public static void DrawIcon (Vector3 center, string name, bool allowScaling) { }
	}

	public static class QualitySettings
	{
		internal static int Level = 3;

		public static float shadowDistance { get; set; } = 150f;

		public static void SetQualityLevel (int index) { Level = index; }
	}

	public static class RenderSettings
	{
		public static Color ambientLight { get; set; }
		public static bool fog { get; set; }
	}
}
