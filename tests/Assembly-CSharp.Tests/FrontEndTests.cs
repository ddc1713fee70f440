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
		// The scenes are registered so the logos can lead on to the menu.
		Scenes.Register();
		Application.LoadLevel("IntroLogos");
		Host.Step();
		// Space skips the logos straight to the menu.
		if (skip) Host.Tap(KeyCode.Space);
	}

	static void To (string level, float seconds = 5f)
	{
		// RunUntil reports a timeout with false; the message names the level the test is stuck in.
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
		// Clears GlobalData's static instance. Otherwise the restarted Player would keep the old
		// settings instead of reading them back from the prefs.
		typeof(GlobalData).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		// The same data folder, so that the prefs written before the restart are read again.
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
		// A GUI picture is hovered at the centre of its screen rectangle. A 3D text is hovered at
		// its position as seen by the main camera.
		Rect r = go.guiTexture != null ? Host.ScreenRect(go.guiTexture) : new Rect();
		Vector3 p = go.guiTexture != null ? new Vector3(r.x + r.width / 2, r.y + r.height / 2, 0) : Camera.main.WorldToScreenPoint(go.transform.position);
		Host.MoveMouse(p.x, p.y);
		// Two steps, so the hover is seen before the next action.
		Host.Step(2);
	}

	// The logos, and the resolution and screen they start on
	[Fact]
	public void TheLogosFadeInTurnThenTheMenuComesWithTheTitleMusicStillPlaying ()
	{
		// The screen starts at 1280x720 with three resolutions on offer.
		Host.SetScreen(1280, 720, Host.Resolution(1024, 768), Host.Resolution(1280, 720), Host.Resolution(1920, 1080));
		Boot(false);
		AudioSource music = GameObject.Find("Title Music").audio;
		// 1024x768 is left out of the list, and the game starts at 1920x1080 whatever resolution
		// the screen started at.
		Assert.Equal(new[] { "1280x720", "1920x1080" }, GlobalData.Instance.Resolutions.Select(Size));
		Assert.Equal("1920x1080", Size(GlobalData.Instance.InGameResolution));
		Assert.Equal(1920, Screen.width);
		Assert.Equal(1.05f, GlobalData.Instance.Gamma);
		Assert.False(Screen.showCursor);
		// The first title is at half alpha at 5.1 seconds and gone by 8.1 seconds.
		Host.Run(5.1f);
		Assert.Equal(0.5f, Picture("DortebexTitle").color.a);
		Host.Run(3f);
		Assert.Equal(0f, Picture("DortebexTitle").color.a);
		To("Main Menu", 30f);
		// Without a key, the logos take about 27 seconds to reach the menu.
		Assert.InRange(Time.time, 26.9f, 27.2f);
		Assert.True(Screen.showCursor);
		// The title music carries over into the menu and is the only sound playing.
		Assert.Same(music, Assert.Single(Object.FindObjectsOfType(typeof(AudioSource)), a => ((AudioSource)a).isPlaying));
		Assert.Empty(Host.Exceptions);
	}

	[Fact]
	public void WithoutA1080HighResolutionTheLastWideOneIsSetAndAKeySkipsTheLogos ()
	{
		// There is no 1920x1080 here, so 1600x900 is set.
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
		// 1024 / 1.23 ≈ 832.5 pixels, compared to 3 decimals.
		Assert.Equal(1024 / 1.23f, Picture("MontaguesMountTitle").pixelInset.width, 3);
	}

	// The main menu
	[Fact]
	public void ClickingSettingsFadesTheMenuOutAndOpensTheSettings ()
	{
		// The menu puts the time scale back to 1.
		Time.timeScale = 0.5f;
		Boot();
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal("Explore the Island", Text("Explore the island").text);
		Assert.Equal("Statistics", Text("Statisticsshadow").text);
		MainMenu menu = Logic<MainMenu>();
		Hover("Settings");
		// Hovering lights only the Settings shadow.
		Assert.Equal(new[] { false, true, false, false, false }, new[] { menu.ExploreShadow, menu.SettingsShadow, menu.QuitShadow, menu.StatisticsShadow, menu.AcknowledgementsShadow }.Select(r => r.enabled));

		Program.ClickOn("Settings");
		// Halfway through the fade at 0.5 seconds; the settings are loaded by 1.02 seconds.
		Host.Run(0.5f);
		Assert.InRange(Picture("Movie").color.a, 0.45f, 0.55f);
		Assert.InRange(Alpha("Quit"), 0.45f, 0.55f);
		Host.Run(0.52f);
		Assert.Equal("Settings", Application.loadedLevelName);
	}

	[Fact]
	public void ExploreTheIslandLeadsToTheCheckpointsOrInADemoToTheTutorial ()
	{
		Boot();
		Program.ClickOn("Explore the island");
		// The checkpoint screen follows the click only after about 3 seconds.
		Host.Run(2.9f);
		Assert.Equal("Main Menu", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("Checkpoints", Application.loadedLevelName);

		// With the demo flag set, the same entry leads to the tutorial instead.
		GlobalData.Instance.ThisBuildIsADemo = true;
		Application.LoadLevel("Main Menu");
		Host.Step(2);
		Program.ClickOn("Explore the island");
		To("DEMO_Tutorial");
	}

	[Fact]
	public void TheMenuTextIsPlacedForTheAspectAndTheCloudsDriftRound ()
	{
		// A 16:10 screen, to check the x the menu text takes for that aspect.
		Host.SetScreen(1920, 1200, Host.Resolution(1920, 1200));
		Boot();
		Assert.Equal(-147.34f, GameObject.Find("ThreeDText").transform.position.x);
		Transform cloud1 = GameObject.Find("Cloud1").transform, cloud2 = GameObject.Find("Cloud2").transform;
		Host.Run(1f);
		Assert.Equal(0.29f, cloud1.position.x, 3);
		// The clouds are placed just past opposite edges. After a second each has reappeared at
		// the other side.
		cloud1.position = new Vector3(-0.195f, 0.8f, 0f);
		cloud2.position = new Vector3(1.195f, 0.85f, 0f);
		Host.Run(1f);
		Assert.InRange(cloud1.position.x, 1.18f, 1.2f);
		Assert.InRange(cloud2.position.x, -0.2f, -0.18f);
	}

	[Fact]
	public void TheRightHandMenuTextAndTheResolutionCountFollowTheScreen ()
	{
		Host.SetScreen(1920, 1200, Host.Resolution(1280, 720), Host.Resolution(1920, 1200));
		GameObject text = new GameObject("RightText");
		Add<PositionTextBasedOnRes_Right>("Position").ThreeDText = text;
		ResolutionTest count = Add<GUIText>("Resolutions").gameObject.AddComponent<ResolutionTest>();
		Host.Step();
		Assert.Equal(-12.08f, text.transform.position.x);
		Assert.Equal("Resolutions: 2", count.guiText.text);
	}

	[Fact]
	public void TheBackdropAndTextEffectsFollowTheScreenAndTime ()
	{
		Host.SetScreen(1280, 720, Host.Resolution(1280, 720));
		Boot();
		// The backdrop is half the screen, 640x360 at 1280x720, centred by offsets of -320 and
		// -180.
		Assert.Equal(new Rect(-320, -180, 640, 360), Picture("Menu Backdrop").pixelInset);
		Assert.Equal(new Vector3(2.1f, 3f, 1f), GameObject.Find("Settings").transform.localScale);
		// The shadow pulses: 0.5 at the start, 0.3 at 10 seconds and 0.5 again at 20.
		Assert.Equal(0.5f, Alpha("Settingsshadow"), 2);
		Host.Run(1f);
		// The pad hint is at half alpha after 1 second and gone after 2.
		Assert.Equal(0.5f, GameObject.Find("JoyPadText").guiText.material.color.a);
		Assert.Equal(0.5f, Picture("JoyPadButtonImage").color.a);
		Host.Run(1f);
		Assert.Equal(0f, GameObject.Find("JoyPadText").guiText.material.color.a, 3);
		Host.Run(8f);
		Assert.Equal(0.3f, Alpha("Settingsshadow"), 2);
		Host.Run(10f);
		Assert.Equal(0.5f, Alpha("Settingsshadow"), 2);
	}

	// The settings screen and its tabs
	[Fact]
	public void TheVideoTabOpensAndBackFadesTheSettingsIntoTheMainMenu ()
	{
		ToSettings();
		SettingsMenu menu = Logic<SettingsMenu>();
		Assert.Equal("English", Text("LanguageAnswer").text);
		Assert.Equal("W", Text("ForwardsAnswer").text);
		Assert.Equal(FontStyle.Bold, Text("ForwardsAnswer").fontStyle);
		Assert.Null(Active("DEMO_USE MOUSE"));
		Program.ClickOn("Video");
		Assert.Equal(new[] { false, true, false }, new[] { menu.AudioSettings, menu.VideoSettings, menu.GameSettings }.Select(t => t.activeSelf));
		Assert.True(menu.VideoShadow.enabled);
		Assert.False(menu.GameShadow.enabled);

		Program.ClickOn("Back");
		// Back removes the selection prompts at once, before the fade.
		Assert.Null(Active("SelectAndPressTEXT"));
		Assert.Null(Active("XBOX_A"));
		Host.Run(1.02f);
		Assert.Equal(0f, Alpha("SettingsTitle"));
		Assert.Equal(0f, Alpha("FOVAnswer"));
		Assert.Equal(1f, Picture("Movie").color.a);
		Assert.Equal("Settings", Application.loadedLevelName);
		Host.Run(0.3f);
		Assert.Equal("Main Menu", Application.loadedLevelName);
	}

	[Fact]
	public void TheSettingsScreenIsLaidOutForTheAspectAndTheLanguage ()
	{
		// Language index 1 is French.
		PlayerPrefs.SetInt("LanguageIndex", 1);
		ToSettings();
		Assert.Equal("Français", Text("LanguageAnswer").text);
		Assert.Equal("Retour", Text("Back").text);
		// 1920 / 1.35 ≈ 1422.2 wide and 1080 / 1.4 ≈ 771.4 high, compared to 3 decimals.
		Assert.Equal(1920 / 1.35f, Picture("BackgroundPxl").pixelInset.width, 3);
		Assert.Equal(1080 / 1.4f, Picture("BackgroundPxl").pixelInset.height, 3);
		Assert.Equal(-185f, GameObject.Find("Game Text").transform.position.x);
		Assert.False(Logic<SettingsMenu>().AudioSettings.activeSelf);
	}

	// The key bindings
	[Fact]
	public void AKeyInUseIsRefusedAndAFreeOneIsBoundAndKeptAfterARestart ()
	{
		ToSettings();
		Program.ClickOn("Forwards SET");
		// The row shows asterisks while it waits for a key.
		Assert.Equal("****", Text("ForwardsAnswer").text);
		Host.Tap(KeyCode.S);
		Assert.Equal("In Use", Text("ForwardsAnswer").text);
		// A refused key leaves the binding as it was.
		Assert.Equal(KeyCode.W, GlobalData.Instance.Key_Forward);

		Program.ClickOn("Forwards SET");
		Host.Tap(KeyCode.F);
		Assert.Equal(KeyCode.F, GlobalData.Instance.Key_Forward);
		Assert.Equal("F", Text("ForwardsAnswer").text);
		// 102 is the value of KeyCode.F; the binding is saved as that number.
		Assert.Equal(102, PlayerPrefs.GetInt("ForwardKey"));

		Restart();
		Program.ClickOn("Settings");
		To("Settings");
		Assert.Equal("F", Text("ForwardsAnswer").text);
	}

	[Fact]
	public void EveryKeyRowRefusesTheOtherRowsKeysAndTheJournalKey ()
	{
		// Three parallel arrays: each row's SET button, its answer text and its default key.
		string[] sets = { "Forwards", "Backwards", "Strafe Left", "Strafe Right", "Compass", "Object Information", "Inventory", "Cycle Inventory Left", "Cycle Inventory Right" };
		string[] answers = { "Forwards", "Backwards", "StrafeLeft", "StrafeRight", "Compass", "ObjectInformation", "OpenInventory", "CycleInventoryLeft", "CycleInventoryRight" };
		KeyCode[] keys = { KeyCode.W, KeyCode.S, KeyCode.A, KeyCode.D, KeyCode.Q, KeyCode.E, KeyCode.I, KeyCode.Z, KeyCode.X };
		ToSettings();
		for (int i = 0; i < sets.Length; i++)
			foreach (KeyCode taken in new[] { keys[(i + 1) % keys.Length], KeyCode.J }) {
				Program.ClickOn(sets[i] + " SET");
				Host.Tap(taken);
				Assert.Equal("In Use", Text(answers[i] + "Answer").text);
			}
		GlobalData g = GlobalData.Instance;
		// After every refusal, all the bindings are still their defaults.
		Assert.Equal(keys, new[] { g.Key_Forward, g.Key_Back, g.Key_Strafe_Left, g.Key_Strafe_Right, g.Key_Compass, g.Key_ObjectInformation, g.Key_Inventory, g.Key_Inventory_Left, g.Key_Inventory_Right });
	}

	// The audio and shadow boxes
	[Fact]
	public void MusicIsSwitchedOffWithItsBoxAndStaysOffAfterARestart ()
	{
		ToSettings();
		Program.ClickOn("Audio");
		Program.ClickOn("MusicBox");
		Host.Step();
		Assert.False(GlobalData.Instance.MusicOn);
		// The default of 1 makes a missing key fail the test, so 0 must have been written.
		Assert.Equal(0, PlayerPrefs.GetInt("MUSIC", 1));
		Assert.Equal("BoxUnSelectedHighlighted", Picture("MusicBox").texture.name);

		Restart();
		Assert.False(GlobalData.Instance.MusicOn);
	}

	[Fact]
	public void EachBoxWritesItsOwnSettingAndAllAreReadBackAfterARestart ()
	{
		ToSettings();
		foreach (string box in new[] { "AABox", "FilmGrainBox", "ObjectHightlightBox", "SmallObjectShadowsBox", "SmallObjectCastBox", "SmallObjectReceiveBox" })
			Program.ClickOn(box);
		Program.ClickOn("Audio");
		foreach (string box in new[] { "SoundFXBox", "SubtitlesBox", "NarrationBox" })
			Program.ClickOn(box);
		// The defaults of -1 make a missing key stand out from a written 0 or 1.
		Assert.Equal(new[] { 1, 0, 1, 1, 1, 1, 0, 0 }, new[] { "AA", "GRAIN", "OBJECTHIGHLIGHT", "SOCS", "SOCCASTS", "SOCRECS", "SOUNDFX", "SUBTITLES" }.Select(k => PlayerPrefs.GetInt(k, -1)));
		Assert.False(PlayerPrefs.HasKey("NARRATION"));
		Assert.True(GlobalData.Instance.NarrationOn);

		Restart();
		GlobalData g = GlobalData.Instance;
		Assert.Equal(new[] { true, false, true, true, true, true, false, false }, new[] { g.Gfx_AA_On, g.Gfx_Grain_On, g.ObjectHighlights_On, g.Gfx_SmallObject_On, g.Gfx_SmallObject_Cast_On, g.Gfx_SmallObjects_Receive_On, g.SoundSFXOn, g.SubTitlesOn });
	}

	[Fact]
	public void CastAndReceiveAreGreyedAndHeldOffWhileSmallObjectShadowsAreOff ()
	{
		ToSettings();
		// Cast is forced on while small-object shadows are off. The next click must turn it off
		// again.
		GlobalData.Instance.Gfx_SmallObject_Cast_On = true;
		Program.ClickOn("SmallObjectReceiveBox");
		Assert.False(GlobalData.Instance.Gfx_SmallObject_Cast_On);
		Assert.False(GlobalData.Instance.Gfx_SmallObjects_Receive_On);
		// A click while shadows are off writes nothing for Receive.
		Assert.False(PlayerPrefs.HasKey("SOCRECS"));
		// The greyed boxes and texts drop to 0.1 alpha.
		Assert.Equal(0.1f, Picture("SmallObjectCastBox").color.a);
		Assert.Equal(0.1f, Alpha("Small Objects Receive Text"));

		// Turning the shadows on restores the half-alpha box and the full-alpha text.
		Program.ClickOn("SmallObjectShadowsBox");
		Host.Step();
		Assert.Equal(0.5f, Picture("SmallObjectCastBox").color.a);
		Assert.Equal(1f, Alpha("Small Objects Receive Text"));
	}

	// The video settings and the resolution
	[Fact]
	public void TheArrowsChangeTheVideoSettingsAndTheResolutionIsAppliedOnConfirmation ()
	{
		Host.SetScreen(1920, 1080, Host.Resolution(1280, 720), Host.Resolution(1600, 900), Host.Resolution(1920, 1080));
		ToSettings();
		Program.ClickOn("Video");
		Program.ClickOn("LightmapRightArrow");
		Assert.Equal("FAR", Text("LightMapAnsTxt").text);
		// "FAR" is stored as a distance of 50.
		Assert.Equal(50, PlayerPrefs.GetInt("LIGHTMAPSHADOWDIST"));
		for (int i = 0; i < 3; i++) Program.ClickOn("GammaLeftArrow");
		Assert.Equal("0.85", Text("GammaAnswer").text);
		Assert.Equal(0.85f, PlayerPrefs.GetFloat("GAMMA"), 4);
		// The gamma reaches the 2D camera's filter at once, before any confirmation.
		Assert.Equal(0.85f, GameObject.Find("z2D Camera").GetComponent<CC_BrightnessContrastGamma>().gamma, 4);
		// From 1920x1080, index 2, one step left reaches index 1.
		Program.ClickOn("ResolutionLeftArrow");
		Assert.Equal("1600x900", Text("ResolutionAnswer").text);
		Assert.Equal(1, GlobalData.Instance.ResolutionIndex);

		Program.ClickOn("Resolutions SET");
		// The video tab is hidden while the confirmation is up.
		Assert.False(Logic<SettingsMenu>().VideoSettings.activeSelf);
		Program.ClickOn("ConfirmationButton");
		Host.Step();
		// The screen changes only on confirmation.
		Assert.Equal(new[] { 1600, 900 }, new[] { Screen.width, Screen.height });
		Assert.Equal("1600x900", Text("ResolutionAnswer").text);

		Restart();
		Program.ClickOn("Settings");
		To("Settings");
		Assert.Equal("FAR", Text("LightMapAnsTxt").text);
		Assert.Equal("0.85", Text("GammaAnswer").text);
	}

	[Fact]
	public void TheArrowsWrapRoundOrStopAtTheirEnds ()
	{
		// From 10, the lightmap's left arrow wraps round to 50.
		PlayerPrefs.SetInt("LIGHTMAPSHADOWDIST", 10);
		ToSettings();
		Program.ClickOn("LightmapLeftArrow");
		Assert.Equal(50, GlobalData.Instance.LightMapShadowDistance);
		// The terrain arrow stops at 160, shown as "FAR".
		Program.ClickOn("TerrainClippingRightArrow");
		Assert.Equal(160, GlobalData.Instance.TerrainClippingDistance);
		Assert.Equal("FAR", Text("TerrainClippingAnsTxt").text);
		// Forty clicks are more than enough to hit the FOV limit of 100.
		for (int i = 0; i < 40; i++) Program.ClickOn("FOVRightArrow");
		Assert.Equal("100", Text("FOVAnswer").text);
		// Past the last resolution the arrow wraps to the first, and the in-game resolution
		// follows.
		Program.ClickOn("ResolutionRightArrow");
		Assert.Equal("1280x720", Text("ResolutionAnswer").text);
		Assert.Equal("1280x720", Size(GlobalData.Instance.InGameResolution));
	}

	[Fact]
	public void CancellingTheResolutionKeepsTheScreenAndBringsTheVideoTabBack ()
	{
		ToSettings();
		Program.ClickOn("ResolutionRightArrow");
		Program.ClickOn("Resolutions SET");
		Program.ClickOn("CancelButton");
		Host.Step();
		Assert.Null(Active("GUIConfirmation"));
		Assert.True(Logic<SettingsMenu>().VideoSettings.activeSelf);
		// The screen keeps its width when the change is cancelled.
		Assert.Equal(1920, Screen.width);
	}

	[Fact]
	public void ThePadConfirmsTheResolutionWithItsOwnHeight ()
	{
		Host.SetScreen(1920, 1080, Host.Resolution(1600, 900), Host.Resolution(1920, 1080));
		ToSettings();
		Program.ClickOn("ResolutionRightArrow");
		Program.ClickOn("Resolutions SET");
		Hover("ConfirmationButton");
		Host.Tap(KeyCode.JoystickButton0);
		Host.Step();
		// The pad's confirmation applies the selected height too, not only the width.
		Assert.Equal(new[] { 1600, 900 }, new[] { Screen.width, Screen.height });
	}

	[Fact]
	public void AfterATallerResolutionOfTheSameWidthTheArrowsShowIt ()
	{
		// Two resolutions of the same width, so the arrows have to tell them apart by height.
		Host.SetScreen(1920, 1080, Host.Resolution(1920, 1080), Host.Resolution(1920, 1200));
		ToSettings();
		Program.ClickOn("ResolutionRightArrow");
		Program.ClickOn("Resolutions SET");
		Program.ClickOn("ConfirmationButton");
		Host.Step();
		Assert.Equal(1200, Screen.height);
		Assert.Equal("1920x1200", Text("ResolutionAnswer").text);
		Assert.Equal(1200, GlobalData.Instance.InGameResolution.height);
	}

	// The language
	[Fact]
	public void FrenchIsChosenConfirmedAndShownByTheMenusAfterARestart ()
	{
		ToSettings();
		Program.ClickOn("LanguageRightArrow");
		Assert.Equal("Français", Text("LanguageAnswer").text);
		// A font size of 0 leaves the TextMesh at its font's own size.
		Assert.Equal(0, Text("LanguageAnswer").fontSize);
		Program.ClickOn("Language SET");
		Assert.False(Logic<SettingsMenu>().GameSettings.activeSelf);
		Program.ClickOn("ConfirmationButton");
		Host.Step();
		Assert.Equal(Language.FRENCH, GlobalData.Instance.Language);
		Assert.Equal(1, PlayerPrefs.GetInt("LanguageIndex"));
		Assert.Equal("Retour", Text("Back").text);

		Restart();
		Assert.Equal("Paramètres", Text("Settings").text);
	}

	[Fact]
	public void TheLanguageArrowsWrapRoundBothWays ()
	{
		ToSettings();
		Program.ClickOn("LanguageLeftArrow");
		// Left from English, index 0, wraps round to Russian, index 6, the last.
		Assert.Equal(6, GlobalData.Instance.LanguageIndex);
		Assert.Equal("Русский", Text("LanguageAnswer").text);
		Program.ClickOn("LanguageRightArrow");
		Assert.Equal("English", Text("LanguageAnswer").text);
	}

	[Fact]
	public void CancellingTheLanguageKeepsItAndBringsTheGameTabBack ()
	{
		ToSettings();
		Program.ClickOn("LanguageRightArrow");
		Program.ClickOn("Language SET");
		Program.ClickOn("CancelButton");
		Host.Step();
		Assert.True(Logic<SettingsMenu>().GameSettings.activeSelf);
		Assert.Equal(Language.ENGLISH, GlobalData.Instance.Language);
		// A cancelled language writes nothing to the prefs.
		Assert.False(PlayerPrefs.HasKey("LanguageIndex"));
	}

	[Fact]
	public void ThePadConfirmsTheLanguageToo ()
	{
		ToSettings();
		Program.ClickOn("LanguageRightArrow");
		Program.ClickOn("Language SET");
		Hover("ConfirmationButton");
		Host.Tap(KeyCode.JoystickButton0);
		Host.Step();
		Assert.Equal(Language.FRENCH, GlobalData.Instance.Language);
		Assert.Equal(1, PlayerPrefs.GetInt("LanguageIndex"));
	}

	// The system language counts only until a language is chosen, English too
	[Fact]
	public void OnAGermanSystemTheFirstRunIsInGermanUntilEnglishIsChosen ()
	{
		// The system language counts only while no language has been saved.
		Host.SystemLanguage = SystemLanguage.German;
		Boot();
		Assert.Equal("Einstellungen", Text("Settings").text);
		Program.ClickOn("Settings");
		To("Settings");
		// German is two steps right of English. Choosing English writes it, so the German system
		// no longer counts.
		Program.ClickOn("LanguageLeftArrow");
		Program.ClickOn("LanguageLeftArrow");
		Program.ClickOn("Language SET");
		Program.ClickOn("ConfirmationButton");
		Host.Step();
		Program.ClickOn("Back");
		To("Main Menu");
		Assert.Equal("Settings", Text("Settings").text);
	}
}
