// Stands in for Unity's engine (UnityEngine): Input, set by the host each frame, with Unity's
// KeyCode values (they are saved to PlayerPrefs as ints) and Unity's key names for the string forms.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0,
		Backspace = 8,
		Tab = 9,
		Clear = 12,
		Return = 13,
		Pause = 19,
		Escape = 27,
		Space = 32,
		Quote = 39,
		Comma = 44,
		Minus = 45,
		Period = 46,
		Slash = 47,
		Alpha0 = 48,
		Alpha1 = 49,
		Alpha2 = 50,
		Alpha3 = 51,
		Alpha4 = 52,
		Alpha5 = 53,
		Alpha6 = 54,
		Alpha7 = 55,
		Alpha8 = 56,
		Alpha9 = 57,
		Semicolon = 59,
		Equals = 61,
		LeftBracket = 91,
		Backslash = 92,
		RightBracket = 93,
		BackQuote = 96,
		A = 97,
		B = 98,
		C = 99,
		D = 100,
		E = 101,
		F = 102,
		G = 103,
		H = 104,
		I = 105,
		J = 106,
		K = 107,
		L = 108,
		M = 109,
		N = 110,
		O = 111,
		P = 112,
		Q = 113,
		R = 114,
		S = 115,
		T = 116,
		U = 117,
		V = 118,
		W = 119,
		X = 120,
		Y = 121,
		Z = 122,
		Delete = 127,
		Keypad0 = 256,
		Keypad1 = 257,
		Keypad2 = 258,
		Keypad3 = 259,
		Keypad4 = 260,
		Keypad5 = 261,
		Keypad6 = 262,
		Keypad7 = 263,
		Keypad8 = 264,
		Keypad9 = 265,
		KeypadPeriod = 266,
		KeypadDivide = 267,
		KeypadMultiply = 268,
		KeypadMinus = 269,
		KeypadPlus = 270,
		KeypadEnter = 271,
		KeypadEquals = 272,
		UpArrow = 273,
		DownArrow = 274,
		RightArrow = 275,
		LeftArrow = 276,
		Insert = 277,
		Home = 278,
		End = 279,
		PageUp = 280,
		PageDown = 281,
		F1 = 282,
		F2 = 283,
		F3 = 284,
		F4 = 285,
		F5 = 286,
		F6 = 287,
		F7 = 288,
		F8 = 289,
		F9 = 290,
		F10 = 291,
		F11 = 292,
		F12 = 293,
		F13 = 294,
		F14 = 295,
		F15 = 296,
		Numlock = 300,
		CapsLock = 301,
		ScrollLock = 302,
		RightShift = 303,
		LeftShift = 304,
		RightControl = 305,
		LeftControl = 306,
		RightAlt = 307,
		LeftAlt = 308,
		Mouse0 = 323,
		Mouse1 = 324,
		Mouse2 = 325,
		Mouse3 = 326,
		Mouse4 = 327,
		Mouse5 = 328,
		Mouse6 = 329,
		JoystickButton0 = 330,
		JoystickButton1 = 331,
		JoystickButton2 = 332,
		JoystickButton3 = 333,
		JoystickButton4 = 334,
		JoystickButton5 = 335,
		JoystickButton6 = 336,
		JoystickButton7 = 337,
		JoystickButton8 = 338,
		JoystickButton9 = 339,
		JoystickButton10 = 340,
		JoystickButton11 = 341,
		JoystickButton12 = 342,
		JoystickButton13 = 343,
		JoystickButton14 = 344,
		JoystickButton15 = 345,
		JoystickButton16 = 346,
		JoystickButton17 = 347,
		JoystickButton18 = 348,
		JoystickButton19 = 349,
		Joystick1Button0 = 350,
		Joystick1Button1 = 351,
		Joystick1Button2 = 352,
		Joystick1Button3 = 353,
		Joystick1Button4 = 354,
		Joystick1Button5 = 355,
		Joystick1Button6 = 356,
		Joystick1Button7 = 357,
		Joystick1Button8 = 358,
		Joystick1Button9 = 359,
		Joystick1Button10 = 360,
		Joystick1Button11 = 361,
		Joystick1Button12 = 362,
		Joystick1Button13 = 363,
		Joystick1Button14 = 364,
		Joystick1Button15 = 365,
		Joystick1Button16 = 366,
		Joystick1Button17 = 367,
		Joystick1Button18 = 368,
		Joystick1Button19 = 369
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> Held = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> _wasHeld = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> _down = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> _up = new HashSet<KeyCode>();
		internal static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();
		internal static Vector3 MousePosition;
		static Dictionary<string, KeyCode> _names;

		public static Vector3 mousePosition { get { return MousePosition; } }

		public static bool anyKey { get { return Held.Count > 0; } }
		public static bool anyKeyDown { get { return _down.Count > 0; } }

		public static bool GetKey (KeyCode key) { return Held.Contains(key); }
		public static bool GetKeyDown (KeyCode key) { return _down.Contains(key); }
		public static bool GetKeyUp (KeyCode key) { return _up.Contains(key); }
		public static bool GetKeyDown (string name) { return GetKeyDown(KeyFromName(name)); }
		public static bool GetKeyUp (string name) { return GetKeyUp(KeyFromName(name)); }

		public static bool GetMouseButtonDown (int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
		public static bool GetMouseButtonUp (int button) { return GetKeyUp(KeyCode.Mouse0 + button); }

		// The default Input Manager's button: left ctrl, mouse 0 or joystick button 0.
		public static bool GetButtonDown (string buttonName)
		{
			// Only Fire1 is known here; the default Input Manager's other buttons, such as Jump or
			// Fire2, throw in this stub but not in Unity.
			if (buttonName == "Fire1") return GetKeyDown(KeyCode.LeftControl) || GetKeyDown(KeyCode.Mouse0) || GetKeyDown(KeyCode.JoystickButton0);
			throw new ArgumentException("Input Button " + buttonName + " is not setup.");
		}

		// An axis the host sets; the default Input Manager's Horizontal and Vertical also follow the arrow and WASD keys.
		public static float GetAxis (string axisName)
		{
			float v;
			if (Axes.TryGetValue(axisName, out v)) return v;
			// The value jumps straight to -1, 0 or 1 (0 when both directions are held), without
			// the smoothing that Unity's default axes apply while a key is held.
			if (axisName == "Horizontal") return Dir(KeyCode.RightArrow, KeyCode.D) - Dir(KeyCode.LeftArrow, KeyCode.A);
			if (axisName == "Vertical") return Dir(KeyCode.UpArrow, KeyCode.W) - Dir(KeyCode.DownArrow, KeyCode.S);
			// An axis that the host has not set, other than Horizontal or Vertical, gives 0 here,
			// unlike Unity, which throws for an axis that is not set up.
			return 0f;
		}

		static float Dir (KeyCode a, KeyCode b) { return Held.Contains(a) || Held.Contains(b) ? 1f : 0f; }

		internal static KeyCode KeyFromName (string name)
		{
			if (_names == null) {
				_names = new Dictionary<string, KeyCode>();
				foreach (KeyCode k in Enum.GetValues(typeof(KeyCode))) {
					string n = k.ToString();
					if (n.Length == 1) _names[n.ToLowerInvariant()] = k;
					else if (n.StartsWith("Alpha")) _names[n.Substring(5)] = k;
					else if (n.StartsWith("Keypad") && n.Length == 7) _names["[" + n.Substring(6) + "]"] = k;
					else if (n.StartsWith("Mouse")) _names["mouse " + n.Substring(5)] = k;
					else if (n.StartsWith("Joystick1Button")) _names["joystick 1 button " + n.Substring(15)] = k;
					else if (n.StartsWith("JoystickButton")) _names["joystick button " + n.Substring(14)] = k;
					else if (n.StartsWith("F") && char.IsDigit(n[1])) _names[n.ToLowerInvariant()] = k;
				}
				string[] pairs = {
					"backspace", "Backspace", "tab", "Tab", "clear", "Clear", "return", "Return", "pause", "Pause", "escape", "Escape",
					"space", "Space", "delete", "Delete", "insert", "Insert", "home", "Home", "end", "End", "page up", "PageUp", "page down", "PageDown",
					"up", "UpArrow", "down", "DownArrow", "right", "RightArrow", "left", "LeftArrow", "enter", "KeypadEnter",
					"[.]", "KeypadPeriod", "[/]", "KeypadDivide", "[*]", "KeypadMultiply", "[-]", "KeypadMinus", "[+]", "KeypadPlus", "equals", "KeypadEquals",
					"numlock", "Numlock", "caps lock", "CapsLock", "scroll lock", "ScrollLock",
					"right shift", "RightShift", "left shift", "LeftShift", "right ctrl", "RightControl", "left ctrl", "LeftControl", "right alt", "RightAlt", "left alt", "LeftAlt",
					"'", "Quote", ",", "Comma", "-", "Minus", ".", "Period", "/", "Slash", ";", "Semicolon", "=", "Equals", "[", "LeftBracket", "\\", "Backslash", "]", "RightBracket", "`", "BackQuote"
				};
				for (int i = 0; i < pairs.Length; i += 2) _names[pairs[i]] = (KeyCode)Enum.Parse(typeof(KeyCode), pairs[i + 1]);
			}
			KeyCode key;
			if (name == null || !_names.TryGetValue(name, out key)) throw new ArgumentException("Input Key named: " + name + " is unknown");
			return key;
		}

		internal static void BeginFrame ()
		{
			_down.Clear();
			_up.Clear();
			foreach (KeyCode k in Held) if (!_wasHeld.Contains(k)) _down.Add(k);
			foreach (KeyCode k in _wasHeld) if (!Held.Contains(k)) _up.Add(k);
		}

		internal static void EndFrame ()
		{
			_wasHeld.Clear();
			_wasHeld.UnionWith(Held);
		}

		// OnGUI is called once for each key event of the frame, then once to repaint.
		internal static IEnumerable<Event> GuiEvents ()
		{
			// Unlike Unity, no Layout or mouse events are sent, and key-down and key-up events
			// look the same because this Event keeps no type.
			foreach (KeyCode k in _down.Where(k => k < KeyCode.Mouse0)) yield return new Event(true, k, false);
			foreach (KeyCode k in _up.Where(k => k < KeyCode.Mouse0)) yield return new Event(true, k, false);
			yield return new Event(false, KeyCode.None, true);
		}

		internal static void Reset ()
		{
			Held.Clear();
			_wasHeld.Clear();
			_down.Clear();
			_up.Clear();
			Axes.Clear();
			MousePosition = Vector3.zero;
		}
	}

	public class Event
	{
		internal readonly bool repaint;

		internal Event (bool isKey, KeyCode keyCode, bool repaint)
		{
			this.isKey = isKey;
			this.keyCode = keyCode;
			this.repaint = repaint;
		}

		public static Event current { get; internal set; }
		public bool isKey { get; private set; }
		public KeyCode keyCode { get; private set; }
	}
}
