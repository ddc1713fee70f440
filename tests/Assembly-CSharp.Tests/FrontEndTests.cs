using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The front end from the Player's start: the logos, the main menu and the settings screen, driven
// with the mouse and keys; the settings are kept in the Player's data folder across a restart.
public class FrontEndTests : GameTest
{
	// The Player starts on the logos; a key skips them to the main menu.
	static void Boot (bool skip = true)
	{
		Scenes.Register();
		Application.LoadLevel("IntroLogos");
		Host.Step();
		if (skip) Host.Tap(KeyCode.Space);
	}

	static void To (string level, float seconds = 5f)
	{
		Assert.True(Host.RunUntil(() => Application.loadedLevelName == level, seconds), "still in " + Application.loadedLevelName);
		Host.Step();
	}

	static void ToSettings ()
	{
		Boot();
		Program.ClickOn("Settings");
		To("Settings");
	}

	// Quits the Player and starts it again over the same data folder.
	void Restart ()
	{
		Host.Reset();
		typeof(GlobalData).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		Host.PersistentDataPath = DataPath;
		Boot();
	}

	static TextMesh Text (string name) { return GameObject.Find(name).GetComponent<TextMesh>(); }
	static GUITexture Picture (string name) { return GameObject.Find(name).guiTexture; }
	static GameObject Active (string name) { return GameObject.Find(name); }
	static float Alpha (string name) { return GameObject.Find(name).renderer.material.color.a; }
	static T Logic<T> () where T : Component { return GameObject.Find("__Scene Logic").GetComponent<T>(); }
	static string Size (Resolution r) { return r.width + "x" + r.height; }

	// The mouse over a 3D text or a GUI picture.
	static void Hover (string name)
	{
		GameObject go = GameObject.Find(name);
		Rect r = go.guiTexture != null ? Host.ScreenRect(go.guiTexture) : new Rect();
		Vector3 p = go.guiTexture != null ? new Vector3(r.x + r.width / 2, r.y + r.height / 2, 0) : Camera.main.WorldToScreenPoint(go.transform.position);
		Host.MoveMouse(p.x, p.y);
		Host.Step(2);
	}

	// F1
	[Fact]
	public void TheLogosFadeInTurnThenTheMenuComesWithTheTitleMusicStillPlaying ()
	{
		Host.SetScreen(1280, 720, Host.Resolution(1024, 768), Host.Resolution(1280, 720), Host.Resolution(1920, 1080));
		Boot(false);
		AudioSource music = GameObject.Find("Title Music").audio;
		Assert.Equal(new[] { "1280x720", "1920x1080" }, GlobalData.Instance.Resolutions.Select(Size));
		Assert.Equal("1920x1080", Size(GlobalData.Instance.InGameResolution));
		Assert.Equal(1920, Screen.width);
		Assert.Equal(1.05f, GlobalData.Instance.Gamma);
		Assert.False(Screen.showCursor);
		Host.Run(5.1f);
		Assert.Equal(0.5f, Picture("DortebexTitle").color.a);
		Host.Run(3f);
		Assert.Equal(0f, Picture("DortebexTitle").color.a);
		To("Main Menu", 30f);
		Assert.InRange(Time.time, 26.9f, 27.2f);
		Assert.True(Screen.showCursor);
		Assert.Same(music, Assert.Single(Object.FindObjectsOfType(typeof(AudioSource)), a => ((AudioSource)a).isPlaying));
		Assert.Empty(Host.Exceptions);
	}

	[Fact]
	public void WithoutA1080HighResolutionTheLastWideOneIsSetAndAKeySkipsTheLogos ()
	{
		Host.SetScreen(1024, 768, Host.Resolution(1024, 768), Host.Resolution(1280, 720), Host.Resolution(1600, 900));
		Boot(false);
		Host.Run(1f);
		Assert.Equal(1600, Screen.width);
		Assert.Equal(900, Screen.height);

		Host.Tap(KeyCode.Return);
		Assert.Equal("Main Menu", Application.loadedLevelName);
		Assert.True(Screen.showCursor);
	}

	[Fact]
	public void OnAScreenUnder1280WideTheLogosShrinkAndNothingThrows ()
	{
		Host.SetScreen(1024, 768, Host.Resolution(800, 600), Host.Resolution(1024, 768));
		Boot(false);
		Host.Step();
		Assert.Empty(Host.Exceptions);
		Assert.Equal(1024, Picture("DortebexTitle").pixelInset.width);
		Assert.Equal(1024 / 1.23f, Picture("MontaguesMountTitle").pixelInset.width, 3);
	}
}
