/*
 * These tests load front-end scenes with LoadLevel or FromMainMenu and drive them with clicks,
 * keys, axes and controller buttons. They read the results from screen texts, GUITexture state,
 * GlobalData, PlayerPrefs and the loaded level's name. Fades are checked from both sides: a
 * Host.Run just short of the switch still shows the old level, and a further short run shows the
 * new one. A few tests add objects to a loaded scene with Host.Build or install their own scene
 * loader.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The front end's second half: the quit confirmation, statistics, acknowledgements, the checkpoint
// screen and the loader, demo-tutorial and preview scenes.
public class FrontEndScreensTests : GameTest
{
	// The main menu, and the screen one of its entries leads to.
	static void FromMainMenu (string entry = null)
	{
		// One frame after loading the menu is live; given an entry, the menu clicks it, waits up
		// to 4 s for another level, then steps once more so the new scene has run a frame.
		LoadLevel("Main Menu");
		Host.Step();
		if (entry == null) return;
		Program.ClickOn(entry);
		Host.RunUntil(() => Application.loadedLevelName != "Main Menu", 4f);
		Host.Step();
	}

	static string[] Texts () { return Host.ScreenTexts().ToArray(); }

	/// <summary>
	/// Shown tells whether the named object's GUITexture is enabled; Hidden lists the menu backdrop
	/// objects the confirmation hides.
	/// </summary>
	static bool Shown (string name) { return GameObject.Find(name).guiTexture.enabled; }

	static readonly string[] Hidden = { "Background Island", "Cloud1", "Cloud2", "Montagues", "Mount" };

	// The quit confirmation
	[Fact]
	public void QuittingFromTheMainMenuAsksThenSavesTheStatisticsAndQuits ()
	{
		FromMainMenu();
		StatisticsData.Instance.FootStepsTaken = 123;
		Program.ClickOn("Quit");

		Assert.Equal(new[] { "Please confirm\nyour choice", "Are you sure\nyou want to quit?", "Quit", "Cancel" },
			new[] { "TitleText", "ConfirmationText", "ConfirmButtonText", "CancelButtonText" }.Select(n => GameObject.Find(n).guiText.text));
		// The predicate overload checks that none of the Hidden objects is shown while the
		// question is up.
		Assert.DoesNotContain(Hidden, Shown);
		Program.ClickOn("ConfirmationButton");
		// Confirming writes the statistics at once, but the quit request comes only after about 3
		// s.
		Assert.Equal(123, PlayerPrefs.GetInt("FootStepsTaken"));
		Assert.False(Host.QuitRequested);
		Host.Run(3.1f);
		Assert.True(Host.QuitRequested);
	}

	[Fact]
	public void CancelKeepsTheMenuAndTheControllerConfirmsOnlyOnceMovedToQuit ()
	{
		FromMainMenu();
		Program.ClickOn("Quit");
		Program.ClickOn("CancelButton");
		Assert.Null(GameObject.Find("GUIConfirmation"));
		Assert.All(Hidden, n => Assert.True(Shown(n)));

		Program.ClickOn("Quit");
		// A pressed straight after Quit answers with the default choice, which cancels; after one
		// frame of Horizontal -1, A confirms and the quit follows 3 s later.
		Host.Tap(KeyCode.JoystickButton0);
		Assert.Null(GameObject.Find("GUIConfirmation"));
		Assert.True(Shown("Background Island"));

		Program.ClickOn("Quit");
		Host.SetAxis("Horizontal", -1f);
		Host.Step();
		Host.SetAxis("Horizontal", 0f);
		Host.Tap(KeyCode.JoystickButton0);
		Host.Run(3.1f);
		Assert.True(Host.QuitRequested);
	}

	// The statistics screen
	[Fact]
	public void TheStatisticsScreenShowsTheSavedStatisticsAndBackFadesToTheMainMenu ()
	{
		PlayerPrefs.SetInt("FootStepsTaken", 123);
		PlayerPrefs.SetFloat("KMWalked", 1.5f);
		PlayerPrefs.SetInt("TimePlayingSeconds1", 3725);
		PlayerPrefs.SetInt("WALKING_STICK", 1);
		FromMainMenu("Statistics");

		// 3725 s is 1 hour, 2 minutes and 5 seconds, and that line must appear twice on this
		// screen.
		string[] texts = Texts();
		Assert.Contains("Footsteps taken = 123", texts);
		Assert.Contains("Kilometres walked = 1.50", texts);
		Assert.Equal(2, texts.Count(t => t == "Time spent exploring = 1 hours 2 minutes and 5 seconds"));
		Assert.Contains("Achievement: A walking stick, much better now (Completed)", texts);
		Program.ClickOn("Back");
		// At 1.1 s after Back the fade movie is opaque but the level unchanged; by 1.4 s the menu
		// has loaded.
		Host.Run(1.1f);
		Assert.Equal("Statistics", Application.loadedLevelName);
		Assert.Equal(1f, GameObject.Find("Movie").guiTexture.color.a);
		Host.Run(0.3f);
		Assert.Equal("Main Menu", Application.loadedLevelName);
	}

	[Fact]
	public void HoursPlayedPastSixtyAreCountedOnEveryStatisticsLine ()
	{
		// 61 * 3600 + 5 s must read as 61 hours, 0 minutes and 5 seconds; the added
		// GUIScaleExample2, whose skin holds one custom style, puts a third time line on screen.
		PlayerPrefs.SetInt("TimePlayingSeconds1", 61 * 3600 + 5);
		FromMainMenu("Statistics");
		Host.Build(() => Add<GUIScaleExample2>("Statistics2").guiSkin = new GUISkin { customStyles = new[] { new GUIStyle() } });
		Host.Step();

		Assert.Equal(3, Texts().Count(t => t == "Time spent exploring = 61 hours 0 minutes and 5 seconds"));
	}

	[Fact]
	public void TheStatisticsTitleIsInTheLanguageChosen ()
	{
		GlobalData.Instance.Language = Language.GERMAN;
		LoadLevel("Statistics");
		Host.Step();

		Statistics_Text title = GameObject.Find("__Scene Logic").GetComponent<Statistics_Text>();
		Assert.Same(title.StatisticsTextGerman, title.StatisticsTex.texture);
		// The inset is 1920 / 4.69 by 1080 / 11.13 pixels with x and y at minus half of each, so
		// the title is centred on its object.
		Assert.Equal(new Rect(-1920 / 4.69f / 2, -1080 / 11.13f / 2, 1920 / 4.69f, 1080 / 11.13f), title.StatisticsTex.pixelInset);
	}

	// The credits
	[Fact]
	public void TheCreditsScrollUpAndBackFadesToTheMainMenu ()
	{
		FromMainMenu("Acknowledgements");
		Transform scroll = GameObject.Find("TwoDText").transform;
		float y = scroll.position.y;

		Assert.Contains("Acknowledgements", Texts());
		Assert.Contains("\nAlan Brock, thanks for the superb voice acting\n", GameObject.Find("Thank Yous").guiText.text);
		Assert.Equal(new Vector3(50f / 1920 * 1.78f, 0.115f, 0), GameObject.Find("XBOX_B").transform.position);
		Host.Run(1f);
		// The credits scroll up 0.02 units a second.
		Assert.Equal(y + 0.02f, scroll.position.y, 3);
		Program.ClickOn("Back");
		Host.Run(1.1f);
		Assert.Equal(1f, GameObject.Find("Movie").guiTexture.color.a);
		Assert.Equal("Acknowledgements", Application.loadedLevelName);
		Host.Run(0.3f);
		Assert.Equal("Main Menu", Application.loadedLevelName);
	}

	[Fact]
	public void TheCreditsEndAfter183SecondsAndControllerBGoesBackFromEitherScreen ()
	{
		LoadLevel("Acknowledgements");
		// At 182 s the credits still run and by 184.5 s the menu is back; then B returns from
		// either screen within 1.5 s.
		Host.Run(182f);
		Assert.Equal("Acknowledgements", Application.loadedLevelName);
		Host.Run(2.5f);
		Assert.Equal("Main Menu", Application.loadedLevelName);

		foreach (string screen in new[] { "Acknowledgements", "Statistics" }) {
			LoadLevel(screen);
			Host.Step();
			Host.Tap(KeyCode.JoystickButton1);
			Host.Run(1.5f);
			Assert.Equal("Main Menu", Application.loadedLevelName);
		}
	}

	// The checkpoint screen
	[Fact]
	public void AReachedCheckpointShowsItsThumbnailAndStartsTheIslandFromIt ()
	{
		PlayerPrefs.SetInt("CheckPoint7_Available", 1);
		FromMainMenu("Explore the island");
		GUITexture photo = GameObject.Find("Checkpoint_7").guiTexture;
		Assert.True(photo.enabled);
		// The thumbnail is 1920 / 5.82 pixels wide and 1.011 times that tall.
		Assert.Equal(1920 / 5.82f, photo.pixelInset.width);
		Assert.Equal(1920 / 5.82f * 1.011f, photo.pixelInset.height);

		// Three frames of scroll wheel at -1, then 2 s to settle, must bring the thumbnail's rect
		// to y 0 or above; hovering its centre tints it (1, 0.5, 0.5, 0.5).
		Host.SetAxis("Mouse ScrollWheel", -1f);
		Host.Step(3);
		Host.SetAxis("Mouse ScrollWheel", 0f);
		Host.Run(2f);
		Rect r = Host.ScreenRect(photo);
		Assert.True(r.y >= 0, "scrolled into view");
		Host.MoveMouse(r.x + r.width / 2, r.y + r.height / 2);
		Host.Step();
		Assert.Equal(new Color(1f, 0.5f, 0.5f, 0.5f), photo.color);
		Program.ClickOn("Checkpoint_7");
		Host.Step();
		GlobalData gd = GlobalData.Instance;
		Assert.True(gd.StartedACheckpoint && gd.CheckPoint7_Started && !gd.CheckPoint0_Started);
		Assert.True(GameObject.Find("__Scene Logic").GetComponent<CheckpointsGUI>().LoadLevel);
		Assert.Null(GameObject.Find("BackButton"));
		Assert.False(Screen.showCursor);
		// Within a frame of the click the flags are set, the back button removed and the cursor
		// hidden; at 1.05 s the loading text is opaque and the photo clear, and by 1.25 s the
		// Island has loaded.
		Host.Run(1.05f);
		Assert.Equal(1f, GameObject.Find("Text").guiText.material.color.a);
		Assert.Equal(0f, photo.color.a);
		Host.Run(0.2f);
		Assert.Equal("Island", Application.loadedLevelName);
	}

	[Fact]
	public void AnUnreachedCheckpointDoesNothingAndBackLeadsToTheMainMenu ()
	{
		FromMainMenu("Explore the island");
		Assert.False(GameObject.Find("Checkpoint_1").guiTexture.enabled);
		// With Checkpoint_1 disabled, this click starts nothing and the level is still Checkpoints
		// after 2 s; BackButton then returns in one frame, without a fade.
		Host.Click(1920 / 1.4f + 100, 1080 / 1.85f + 100);
		Host.Run(2f);
		Assert.False(GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.StartedACheckpoint);
		Assert.Equal("Checkpoints", Application.loadedLevelName);

		Program.ClickOn("BackButton");
		Host.Step();
		Assert.Equal("Main Menu", Application.loadedLevelName);
	}

	[Fact]
	public void InRussianTheCheckpointScreenLoadsWithTheRussianText ()
	{
		GlobalData.Instance.Language = Language.RUSSIAN;
		GlobalData.Instance.CheckPoint1_Available = true;
		LoadLevel("Checkpoints");
		Host.Step();
		// In Russian the scene has no "Text"; the loading line goes to "TextRussian" and is opaque
		// by 1.1 s.
		Assert.Null(GameObject.Find("Text"));

		Program.ClickOn("Checkpoint_1");
		Host.Run(1.1f);
		GUIText loading = GameObject.Find("TextRussian").guiText;
		Assert.Equal(Localization.getLoading() + "...", loading.text);
		Assert.Equal(1f, loading.material.color.a);
	}

	// A new game from the checkpoint screen
	[Fact]
	public void TheStartThumbnailAsksThenStartsANewGame ()
	{
		GlobalData.Instance.StartedACheckpoint = true;
		GlobalData.Instance.CheckPoint3_Started = true;
		FromMainMenu("Explore the island");
		Program.ClickOn("Checkpoint_Prologue_StartingPoint");

		Assert.Contains("Start a new game?", Texts());
		// While asking, other thumbnails dim to alpha 0.08; confirming at once clears
		// StartedACheckpoint and CheckPoint3_Started and sets CheckPoint0_Started, and the Island
		// follows by 1.2 s.
		Assert.Equal(0.08f, GameObject.Find("Checkpoint_7").guiTexture.color.a);
		Program.ClickOn("ConfirmationButton");
		GlobalData gd = GlobalData.Instance;
		Assert.True(!gd.StartedACheckpoint && gd.CheckPoint0_Started && !gd.CheckPoint3_Started);
		Host.Run(1.2f);
		Assert.Equal("Island", Application.loadedLevelName);
	}

	[Fact]
	public void CancelRestoresTheThumbnailsAndTheControllerConfirmAlsoStartsANewGame ()
	{
		GlobalData.Instance.StartedACheckpoint = true;
		FromMainMenu("Explore the island");
		Program.ClickOn("Checkpoint_Prologue_StartingPoint");
		Program.ClickOn("CancelButton");
		Host.Step();
		Assert.Null(GameObject.Find("GUIConfirmation"));
		// Cancel restores the thumbnails to half grey at half alpha and sets no flag.
		Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 0.5f), GameObject.Find("Checkpoint_7").guiTexture.color);
		Assert.False(GlobalData.Instance.CheckPoint0_Started);

		Program.ClickOn("Checkpoint_Prologue_StartingPoint");
		// One frame of DPAD LR at -1 moves the choice to confirm, so the A tap starts a new game
		// within its two frames.
		Host.SetAxis("DPAD LR", -1f);
		Host.Step();
		Host.SetAxis("DPAD LR", 0f);
		Host.Tap(KeyCode.JoystickButton0);
		Assert.True(GlobalData.Instance.CheckPoint0_Started);
		Assert.False(GlobalData.Instance.StartedACheckpoint);
	}

	// The demo tutorial, the loaders and the preview
	[Fact]
	public void TheDemoTutorialFadesOnAKeyThenStartsTheIslandAsADemo ()
	{
		GlobalData.Instance.Language = Language.FRENCH;
		LoadLevel("DEMO_Tutorial");
		Host.Step();
		GameObject background = GameObject.Find("TutorialText");
		Assert.Same(Resources.Load("Demo/French/TutorialText"), background.guiTexture.texture);
		Assert.Contains("Cliquez pour continuer", Texts());

		Host.Tap(KeyCode.Space);
		Assert.Null(GameObject.Find("ContinueText_LEFT") ?? GameObject.Find("ContinueText_RIGHT") ?? GameObject.Find("XBOX_A"));
		// Space removes the continue prompts; at 2 s the background has faded out but the demo
		// flag is still false, and by 2.2 s it is set and the Island loaded.
		Host.Run(2f);
		Assert.Equal(0f, background.guiTexture.color.a);
		Assert.False(GlobalData.Instance.ThisBuildIsADemo);
		Host.Run(0.2f);
		Assert.True(GlobalData.Instance.ThisBuildIsADemo);
		Assert.Equal("Island", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(Load_Episode_1))]
	[InlineData(typeof(PreLoader))]
	public void TheLoadersLoadTheIslandAsynchronously (Type loader)
	{
		LoadLevel("IntroLogos");
		// One frame after the loader is added to IntroLogos, the log holds exactly these two
		// "Loading" lines and the Island is loaded.
		Host.Build(() => new GameObject("Loader").AddComponent(loader));
		Host.Step();

		Assert.Equal(new[] { "Loading STARTED", "Loading : 0" }, Host.Log.Where(l => l.StartsWith("Loading")));
		Assert.Equal("Island", Application.loadedLevelName);
	}

	[Fact]
	public void ThePreviewReturnsToTheMainMenuWhenItsMovieEndsOrOnAClick ()
	{
		Scenes.Register();
		Host.Build(() => {
			PlayGreenlightMovie movie = Add<PlayGreenlightMovie>("Greenlight");
			movie.gameObject.AddComponent<MeshRenderer>();
			movie.gameObject.AddComponent<AudioSource>().clip = Host.Clip("Greenlight", 3f);
			movie.MovTexture = Host.Movie("Greenlight", 3f);
		});
		// The movie lasts 3 s: at 2.9 s no level has been loaded by name, and by 3.1 s the menu
		// has.
		Host.Run(2.9f);
		Assert.Equal("", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("Main Menu", Application.loadedLevelName);

		GlobalData.Instance.Language = Language.FRENCH;
		GameObject menu = GameObject.Find("__Scene Logic");
		PREVIEW_Greenlight preview = null;
		Host.Build(() => {
			preview = Add<PREVIEW_Greenlight>("Preview");
			preview.BackgroundTexture = Add<GUITexture>("GreenlightText").gameObject;
			preview.text = Add<GUIText>("ContinueText");
		});
		Host.Step();
		Assert.Equal("Cliquez pour revenir au menu principal", preview.text.text);
		Assert.False(Screen.showCursor);
		Host.Click(10, 10);
		// At 2.1 s after the click the old menu object still exists; by 2.3 s it compares equal to
		// null because the menu was loaded again.
		Host.Run(2.1f);
		Assert.True(menu != null);
		Host.Run(0.2f);
		Assert.True(menu == null, "the main menu is loaded afresh");
	}

	[Fact]
	public void ThePreviewNoticeIsLocalisedAndTheCursorShowsOnlyInItsDemoScene ()
	{
		// The loader builds the same objects for either name, so only the level's name, second in
		// the build order, decides whether the cursor shows.
		Host.SetSceneLoader(level => {
			Add<ShowTheCursor>("Cursor");
			Add<GUIText>("Preview").gameObject.AddComponent<PreviewText>();
		}, "Other", "DEMO_ShowCursor");
		Screen.showCursor = false;
		Application.LoadLevel("Other");
		Host.Step(2);
		Assert.False(Screen.showCursor);
		Assert.Equal("Preview Beta: Please use MOUSE to alter Settings", GameObject.Find("Preview").guiText.text);

		Application.LoadLevel("DEMO_ShowCursor");
		Host.Step(2);
		Assert.True(Screen.showCursor);
	}
}
