// The start: plays the Unity player's part. It registers the scene loader, loads the first scene
// ("IntroLogos") and runs frames, reading a command a line from standard input; after each
// command it prints the loaded level and the texts on screen.
//   wait SECONDS | key NAME | hold NAME | release NAME | mouse X Y | click X Y | click NAME | scroll AMOUNT | quit
// --demo plays the demo build, whose main menu leads to the tutorial.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static int Main (string[] args)
	{
		int data = Array.IndexOf(args, "--data");
		if (data >= 0 && data + 1 < args.Length) Host.PersistentDataPath = args[data + 1];
		Host.EchoLog = Array.IndexOf(args, "--log") >= 0;
		if (Array.IndexOf(args, "--demo") >= 0) GlobalData.Instance.ThisBuildIsADemo = true;
		Play(Console.In, Console.Out);
		return 0;
	}

	public static void Play (TextReader input, TextWriter output)
	{
		Scenes.Register();
		Application.LoadLevel("IntroLogos");
		Host.Step();
		Print(output);
		string line;
		while (!Host.QuitRequested && (line = input.ReadLine()) != null) {
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#")) continue;
			if (line == "quit") break;
			try {
				Command(line);
			} catch (Exception e) {
				output.WriteLine("? " + e.Message);
			}
			Print(output);
		}
		if (Host.QuitRequested) output.WriteLine("[quit]");
	}

	static void Command (string line)
	{
		string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		string rest = line.Substring(words[0].Length).Trim();
		float x, y;
		switch (words[0]) {
		case "wait":
			Host.Run(float.Parse(rest, System.Globalization.CultureInfo.InvariantCulture));
			break;
		case "key":
			Host.Tap(Key(rest));
			break;
		case "hold":
			Host.Press(Key(rest));
			Host.Step();
			break;
		case "release":
			Host.Release(Key(rest));
			Host.Step();
			break;
		case "mouse":
			// For a frame the mouse axes follow the move, 0.1 a pixel as in the Input Manager
			Host.SetAxis("Mouse X", (Number(words[1]) - Input.mousePosition.x) * 0.1f);
			Host.SetAxis("Mouse Y", (Number(words[2]) - Input.mousePosition.y) * 0.1f);
			Host.MoveMouse(Number(words[1]), Number(words[2]));
			Host.Step();
			Host.SetAxis("Mouse X", 0);
			Host.SetAxis("Mouse Y", 0);
			break;
		case "click":
			if (words.Length == 3 && float.TryParse(words[1], out x) && float.TryParse(words[2], out y)) Host.Click(x, y);
			else ClickOn(rest);
			break;
		case "scroll":
			Host.SetAxis("Mouse ScrollWheel", Number(rest));
			Host.Step();
			Host.SetAxis("Mouse ScrollWheel", 0);
			break;
		default:
			throw new ArgumentException("unknown command: " + words[0]);
		}
	}

	static float Number (string s) { return float.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }

	static KeyCode Key (string name)
	{
		KeyCode k;
		if (Enum.TryParse(name, true, out k)) return k;
		return Input.KeyFromName(name.ToLowerInvariant());
	}

	// Aims at the named object and clicks: a GUI element at the middle of its screen rectangle; in the
	// Island level the player turns to the object, its camera tilting, and clicks at the middle of the screen;
	// elsewhere the mouse goes to where the main camera shows the object.
	public static void ClickOn (string name)
	{
		GameObject go = GameObject.Find(name);
		if (go == null) throw new ArgumentException("nothing named " + name + " on screen");
		GUIElement element = (GUIElement)go.GetComponent<GUITexture>() ?? go.GetComponent<GUIText>();
		if (element != null) {
			Rect r = Host.ScreenRect(element);
			Host.Click(r.x + r.width / 2, r.y + r.height / 2);
			return;
		}
		Vector3 target = go.transform.position;
		BoxCollider box = go.GetComponent<BoxCollider>();
		if (box != null) target = go.transform.TransformPoint(box.center);
		Camera cam = Camera.main;
		if (Application.loadedLevelName == "Island") {
			Transform body = GameObject.Find("Player").transform;
			body.LookAt(new Vector3(target.x, body.position.y, target.z));
			body.Find("Camera Pivot/Camera").LookAt(target);
			Host.Click(Screen.width / 2f, Screen.height / 2f);
			return;
		}
		Vector3 p = cam.WorldToScreenPoint(target);
		Host.Click(p.x, p.y);
	}

	static void Print (TextWriter output)
	{
		var texts = Host.ScreenTexts().Select(t => t.Replace("\n", " / ").Trim()).Where(t => t.Length > 0);
		output.WriteLine("[" + Application.loadedLevelName + "] " + string.Join(" | ", texts));
	}
}
