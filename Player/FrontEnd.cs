// The front-end levels: the logos, the main menu, settings, statistics, acknowledgements, the
// checkpoint screen and the demo tutorial.
using System;
using UnityEngine;

public static partial class Scenes
{
	// 3D menus: the main camera sits at the origin looking down +z; the menu texts stand this far away.
	const float MenuDepth = 182.49f;

	static void IntroLogos ()
	{
		// The camera is found by name, so an active object called "Main Camera" has to exist by
		// then; GameObject.Find returns null otherwise. The three logos and that camera are handed
		// to ProcessTitles on the scene logic object.
		MainCamera();
		ProcessTitles titles = Script<ProcessTitles>("__Scene Logic");
		titles.DortebexTitle = Logo("DortebexTitle");
		titles.NorriNiaTitle = Logo("NorriNiaTitle");
		titles.MontaguesMountTitle = Logo("MontaguesMountTitle");
		titles.Camera = GameObject.Find("Main Camera");
		TitleMusic();
		Script<SetGammaLevelInGlobals_WorkaroundBug>("GammaWorkaround");
	}

	/// <summary>
	/// A logo centred on the screen, 800 by 230, whose colour has alpha 0, so it starts fully
	/// transparent. The caller keeps its GameObject rather than the GUITexture.
	/// </summary>
	static GameObject Logo (string name)
	{
		GUITexture logo = Picture(name, 0.5f, 0.5f, 800, 230);
		logo.color = new Color(0.5f, 0.5f, 0.5f, 0f);
		return logo.gameObject;
	}

	/// <summary>
	/// Makes the "Title Music" object with a looping AudioSource. MainMenuScene finds this object
	/// again by that exact name, so renaming it here leaves the menu's MusicSource unset.
	/// </summary>
	static void TitleMusic ()
	{
		GameObject music = Obj("Title Music");
		AudioSource source = music.AddComponent<AudioSource>();
		source.clip = Host.Clip("TitleMusic", 240f);
		source.loop = true;
		Script<DontDestroyOnLoadTitleMusic>(music);
	}

	static void MainMenuScene ()
	{
		Camera camera = MainCamera();
		GameObject logic = Obj("__Scene Logic");
		Script<ReadPlayerPrefs>(logic);
		MainMenu menu = Script<MainMenu>(logic);
		menu.GUIConfirmationPrefab = ConfirmationPrefab();
		menu.FadeSpeed = 1f;
		TitleMusic();

		menu.BackgroundIsland = Picture("Background Island", 0.5f, 0.5f).gameObject;
		Cloud1 cloud1 = Script<Cloud1>(Picture("Cloud1", 0.3f, 0.8f).gameObject);
		// Each cloud script gets the GUITexture that Picture put on the same object. Cloud2 is set
		// to 0.015 against Cloud1's 0.01, half again as large.
		cloud1.CloudTex = cloud1.guiTexture;
		cloud1.Speed = 0.01f;
		Cloud2 cloud2 = Script<Cloud2>(Picture("Cloud2", 0.7f, 0.85f).gameObject);
		cloud2.CloudTex = cloud2.guiTexture;
		cloud2.Speed = 0.015f;
		menu.Cloud1 = cloud1.gameObject;
		menu.Cloud2 = cloud2.gameObject;
		MainText mainText = Script<MainText>(logic);
		mainText.MontaguesTex = Picture("Montagues", 0.3f, 0.75f);
		mainText.MountTex = Picture("Mount", 0.45f, 0.65f);
		// MainText and MainMenu hold the same two title pictures, one as GUITextures and one as
		// GameObjects.
		menu.Montagues = mainText.MontaguesTex.gameObject;
		menu.Mount = mainText.MountTex.gameObject;
		menu.Copyright = Label("Copyright", 0.8f, 0.04f).gameObject;
		menu.Movie = Movie();

		// The parent of all five entries, placed left of and below the camera axis at menu depth.
		// PositionTextBasedOnRes is handed this one object, not the entries.
		GameObject threeD = Obj("ThreeDText", -166f, -65.51f, MenuDepth);
		Script<PositionTextBasedOnRes>(logic).ThreeDText = threeD;
		// Rows count down from 0. Explore, at row 0, is highest (y 90); Quit, at row 4, is lowest
		// (y 90 - 72 = 18). The out arguments write the shadow object, its TextMesh and its
		// renderer straight into MainMenu's fields.
		TextMesh explore = MenuEntry("Explore the island", 0, threeD, out menu.ExploreIslandShadow, out menu.ExploreTheIsland_Shadow_TextMesh, out menu.ExploreShadow);
		TextMesh settings = MenuEntry("Settings", 1, threeD, out menu.Settingsshadow, out menu.Settings_Shadow_TextMesh, out menu.SettingsShadow);
		TextMesh statistics = MenuEntry("Statistics", 2, threeD, out menu.Statisticsshadow, out menu.Statistics_Shadow_TextMesh, out menu.StatisticsShadow);
		TextMesh acknowledgements = MenuEntry("Acknowledgements", 3, threeD, out menu.Acknowledgementsshadow, out menu.Acknowledgements_Shadow_TextMesh, out menu.AcknowledgementsShadow);
		TextMesh quit = MenuEntry("Quit", 4, threeD, out menu.Quitshadow, out menu.Quit_Shadow_TextMesh, out menu.QuitShadow);
		menu.ExploreIsland = explore.gameObject;
		menu.ExploreTheIsland_TextMesh = explore;
		menu.Settings = settings.gameObject;
		menu.Settings_TextMesh = settings;
		menu.Statistics = statistics.gameObject;
		menu.Statistics_TextMesh = statistics;
		menu.Acknowledgements = acknowledgements.gameObject;
		menu.Acknowledgements_TextMesh = acknowledgements;
		menu.Quit = quit.gameObject;
		menu.Quit_TextMesh = quit;
		// GameObject.Find returns one active object of that name. If more than one "Title Music"
		// exists, which one it returns is not defined.
		menu.MusicSource = GameObject.Find("Title Music").audio;
		MenuEffects(menu, camera);
	}

	// The menu's backdrop and text effects: the island fills the screen, a darker half-screen
	// backdrop sits behind the titles, the bloom breathes, the copyright and the pad prompt pulse.
	static void MenuEffects (MainMenu menu, Camera camera)
	{
		// The full-screen resizer is given the island's own GUITexture and is switched on from the
		// start.
		BackgroundResizer_FullScreen_Adv island = Script<BackgroundResizer_FullScreen_Adv>(menu.BackgroundIsland);
		island.BackgroundTex = menu.BackgroundIsland.guiTexture;
		island.StartOn = true;
		GUITexture backdrop = Picture("Menu Backdrop", 0.5f, 0.5f);
		backdrop.color = new Color(0f, 0f, 0f, 0.25f);
		Script<BackgroundSizer>(backdrop.gameObject).BackgroundTex = backdrop;
		// The bloom component is added to the camera here and handed to BackgroundBloom, so it has
		// to be the camera that MainCamera returned.
		Script<BackgroundBloom>(camera.gameObject).BloomScript = camera.gameObject.AddComponent<BloomAndLensFlares>();
		Script<ColorShadowGUIText>(menu.Copyright).Col = new Color(1f, 1f, 1f, 0.6f);
		// The pad prompt sits just right of its button image: the text is at (0.45, 0.1) and the
		// 32-pixel image at (0.42, 0.09).
		menu.JoyPadText = Script<PulseText>(Label("JoyPadText", 0.45f, 0.1f).gameObject).guiText;
		menu.JoyPadButtonImage = Script<PulseTexture>(Picture("JoyPadButtonImage", 0.42f, 0.09f, 32, 32).gameObject).guiTexture;
	}

	// A 3D menu entry that the mouse aims at, with its shadow text behind it.
	static TextMesh MenuEntry (string name, int row, GameObject parent, out GameObject shadow, out TextMesh shadowText, out MeshRenderer shadowRenderer)
	{
		// The entry is made at (30, 90 - 18 × row) with the parent, and its shadow half a unit
		// right, half a unit down and half a unit further from the camera, which looks down +z.
		// For example, at row 2 the entry is at y 54 and the shadow at 53.5. Only the entry gets
		// true for Text3D's flag.
		TextMesh entry = Sized(Text3D(name, 30f, 90f - 18f * row, 0f, true, parent));
		shadowText = Sized(Text3D(name + "shadow", 30.5f, 89.5f - 18f * row, 0.5f, false, parent));
		Script<ColorShadowText>(shadowText.gameObject).Col = new Color(0.1f, 0.1f, 0.1f, 0.5f);
		shadow = shadowText.gameObject;
		shadowRenderer = shadow.GetComponent<MeshRenderer>();
		return entry;
	}

	// A 3D text at the scale SetFontSize keeps (3 high), which narrows it on screens under 1920 wide.
	static TextMesh Sized (TextMesh text)
	{
		text.transform.localScale = new Vector3(3f, 3f, 1f);
		Script<SetFontSize>(text.gameObject);
		return text;
	}

	// Left-hand 3D menu of the settings, statistics and acknowledgements screens.
	static TextMesh LeftEntry (string name, int row, out MeshRenderer shadow)
	{
		// Rows step 18 down from y 60: Game at 60, Video at 42, Audio at 24, Back at 6. Shadows
		// get the same half-unit offset as the main menu's. These are made straight at menu depth
		// with no parent.
		TextMesh entry = Text3D(name, -150f, 60f - 18f * row, MenuDepth, true);
		shadow = Text3D(name + " Shadow", -149.5f, 59.5f - 18f * row, MenuDepth + 0.5f).GetComponent<MeshRenderer>();
		return entry;
	}

	static GameObject Movie ()
	{
		// The size is read from Screen when the scene is built. The colour is black with alpha 0,
		// so the picture starts invisible.
		GUITexture movie = Picture("Movie", 0.5f, 0.5f, Screen.width, Screen.height);
		movie.color = new Color(0, 0, 0, 0);
		return movie.gameObject;
	}

	static void SettingsScene ()
	{
		MainCamera();
		GameObject logic = Obj("__Scene Logic");
		SettingsMenu menu = Script<SettingsMenu>(logic);
		menu.GUIConfirmationPrefab = ConfirmationPrefab();
		menu.FadeSpeed = 1f;
		menu.Movie = Movie();
		// The TextMesh these calls return is dropped; SettingsMenu keeps only the shadow renderers
		// of the four entries.
		LeftEntry("Game", 0, out menu.GameShadow);
		LeftEntry("Video", 1, out menu.VideoShadow);
		LeftEntry("Audio", 2, out menu.AudioShadow);
		LeftEntry("Back", 3, out menu.BackQuitShadow);
		menu.Settings = Text3D("SettingsTitle", -150f, 90f, MenuDepth).gameObject;
		Script<SettingsText>(logic).SettingsTex = Picture("SettingsTex", 0.2f, 0.9f);
		menu.BackgroundPxl = Script<BackgroundPixel>(Picture("BackgroundPxl", 0.6f, 0.5f, 900, 700).gameObject).gameObject;
		Text3D("SelectAndPressTEXT", -150f, -80f, MenuDepth);
		Picture("XBOX_A", 0.1f, 0.05f);
		Picture("DEMO_USE MOUSE", 0.5f, 0.05f);
		// A second camera, named "z2D Camera", carrying the brightness, contrast and gamma effect.
		GameObject z2d = Obj("z2D Camera");
		z2d.AddComponent<Camera>();
		z2d.AddComponent<CC_BrightnessContrastGamma>();

		// Game tab: its 3D rows hang from "Game Text", which is placed for the aspect; its widgets are on the screen
		GameObject gameTab = Obj("Game Settings");
		menu.GameSettings = gameTab;
		GameObject game = Obj("Game Text", -185f, -55.89f, 182f, gameTab);
		Script<PositionSettingsTextBasedOnRes>(logic).ThreeDText = game;
		// `row` goes up only on the last call for a row, which is the SET button, the toggle or
		// the right arrow. The label, answer and arrows before it therefore share one index; for
		// example, all five Language pieces sit at row 0, y 80.
		int row = 0;
		menu.LanguageTxt = Row("LanguageTxt", row, game);
		menu.LanguageAnswer = Answer("LanguageAnswer", row, game);
		menu.LanguageLeftArrow = Arrow<Language_LeftArrow_Process>("LanguageLeftArrow", row, gameTab, false, menu.LanguageAnswer).gameObject;
		menu.LanguageRightArrow = Arrow<Language_RightArrow_Process>("LanguageRightArrow", row, gameTab, true, menu.LanguageAnswer).gameObject;
		menu.LanguageSetTxt = SetButton("Language SET", row++, game);
		menu.ForwardsTxt = Row("ForwardsTxt", row, game);
		menu.ForwardsAnswer = Answer("ForwardsAnswer", row, game);
		menu.ForwardsSetTxt = SetButton("Forwards SET", row++, game);
		menu.BackwardsTxt = Row("BackwardsTxt", row, game);
		menu.BackwardsAnswer = Answer("BackwardsAnswer", row, game);
		menu.BackwardsSetTxt = SetButton("Backwards SET", row++, game);
		menu.StrafeLeftTxt = Row("StrafeLeftTxt", row, game);
		menu.StrafeLeftAnswer = Answer("StrafeLeftAnswer", row, game);
		menu.StrafeLeftSetTxt = SetButton("Strafe Left SET", row++, game);
		menu.StrafeRightTxt = Row("StrafeRightTxt", row, game);
		menu.StrafeRightAnswer = Answer("StrafeRightAnswer", row, game);
		menu.StrafeRightSetTxt = SetButton("Strafe Right SET", row++, game);
		menu.CompassTxt = Row("CompassTxt", row, game);
		menu.CompassAnswer = Answer("CompassAnswer", row, game);
		menu.CompassSetTxt = SetButton("Compass SET", row++, game);
		menu.ObjectInformationTxt = Row("ObjectInformationTxt", row, game);
		menu.ObjectInformationAnswer = Answer("ObjectInformationAnswer", row, game);
		menu.ObjectInformationSetTxt = SetButton("Object Information SET", row++, game);
		menu.OpenInventoryTxt = Row("OpenInventoryTxt", row, game);
		menu.OpenInventoryAnswer = Answer("OpenInventoryAnswer", row, game);
		menu.OpenInventorySetTxt = SetButton("Inventory SET", row++, game);
		menu.CycleInventoryLeftTxt = Row("CycleInventoryLeftTxt", row, game);
		menu.CycleInventoryLeftAnswer = Answer("CycleInventoryLeftAnswer", row, game);
		menu.CycleInventoryLeftSetTxt = SetButton("Cycle Inventory Left SET", row++, game);
		menu.CycleInventoryRightTxt = Row("CycleInventoryRightTxt", row, game);
		menu.CycleInventoryRightAnswer = Answer("CycleInventoryRightAnswer", row, game);
		menu.CycleInventoryRightSetTxt = SetButton("Cycle Inventory Right SET", row++, game);
		menu.ObjectHighlightsTxt = Row("ObjectHighlightsTxt", row, game);
		// ObjectHighlights is row 10 (y 80 - 130 = -50). Here the toggle carries the increment,
		// because the row has no SET button.
		menu.ObjectHightlightBox = Toggle<ObjectHighlight_Process>("ObjectHightlightBox", row++, gameTab).gameObject;

		// Video tab
		GameObject video = Obj("Video Settings");
		menu.VideoSettings = video;
		Script<PositionVideoTextBasedOnRes>(logic).VideoText = video;
		row = 0;
		menu.AATxt = Row("Anti-Aliasing Text", row, video);
		menu.AABox = Toggle<AA_Process>("AABox", row++, video).gameObject;
		menu.FilmGrainTxt = Row("Film Grain Text", row, video);
		menu.FilmGrainBox = Toggle<Grain_Process>("FilmGrainBox", row++, video).gameObject;
		menu.SmallObjectShadowsTxt = Row("Small Objects Shadows Text", row, video);
		menu.SmallObjectShadowsBox = Toggle<SmallObjectShadow_Process>("SmallObjectShadowsBox", row++, video).gameObject;
		menu.SmallObjectCastTxt = Row("Small Objects Cast Text", row, video);
		// Only these two shadow sub-options get their own row's label as CorrespondingText; the
		// other toggles get none.
		SmallObjectCastShadow_Process cast = Toggle<SmallObjectCastShadow_Process>("SmallObjectCastBox", row++, video);
		cast.CorrespondingText = menu.SmallObjectCastTxt;
		menu.SmallObjectCastBox = cast.gameObject;
		menu.SmallObjectReceiveTxt = Row("Small Objects Receive Text", row, video);
		SmallObjectReceiveShadow_Process receive = Toggle<SmallObjectReceiveShadow_Process>("SmallObjectReceiveBox", row++, video);
		receive.CorrespondingText = menu.SmallObjectReceiveTxt;
		menu.SmallObjectReceiveBox = receive.gameObject;
		menu.LightMapTxt = Row("Lightmap Distance", row, video);
		menu.LightMapAnsTxt = Answer("LightMapAnsTxt", row, video);
		menu.LightmapLeftArrow = Arrow<Lightmap_Distance_LeftArrow_Process>("LightmapLeftArrow", row, video, false, menu.LightMapAnsTxt).gameObject;
		menu.LightmapRightArrow = Arrow<Lightmap_Distance_RightArrow_Process>("LightmapRightArrow", row++, video, true, menu.LightMapAnsTxt).gameObject;
		menu.ObjectClippingTxt = Row("Object Clipping Distance", row, video);
		menu.ObjectClippingAnswerTxt = Answer("ObjectClippingAnswerTxt", row, video);
		menu.ObjectClippingLeftArrow = Arrow<ObjectClipping_Distance_LeftArrow_Process>("ObjectClippingLeftArrow", row, video, false, menu.ObjectClippingAnswerTxt).gameObject;
		menu.ObjectClippingRightArrow = Arrow<ObjectClipping_Distance_RightArrow_Process>("ObjectClippingRightArrow", row++, video, true, menu.ObjectClippingAnswerTxt).gameObject;
		menu.TerrainClippingTxt = Row("Terrain Clipping Distance", row, video);
		menu.TerrainClippingAnsTxt = Answer("TerrainClippingAnsTxt", row, video);
		menu.TerrainClippingLeftArrow = Arrow<TerrainClipping_Distance_LeftArrow_Process>("TerrainClippingLeftArrow", row, video, false, menu.TerrainClippingAnsTxt).gameObject;
		menu.TerrainClippingRightArrow = Arrow<TerrainClipping_Distance_RightArrow_Process>("TerrainClippingRightArrow", row++, video, true, menu.TerrainClippingAnsTxt).gameObject;
		menu.OverallQualTxt = Row("Overall Graphical Quality", row, video);
		menu.OverallQualAnswerTxt = Answer("OverallQualAnswerTxt", row, video);
		menu.GraphicalQualityLeftArrow = Arrow<OverallQuality_LeftArrow_Process>("GraphicalQualityLeftArrow", row, video, false, menu.OverallQualAnswerTxt).gameObject;
		menu.GraphicalQualityRightArrow = Arrow<OverallQuality_RightArrow_Process>("GraphicalQualityRightArrow", row++, video, true, menu.OverallQualAnswerTxt).gameObject;
		menu.GammaTxt = Row("Gamma", row, video);
		menu.GammaAnswer = Answer("GammaAnswer", row, video);
		menu.GammaLeftArrow = Arrow<Gamma_LeftArrow_Process>("GammaLeftArrow", row, video, false, menu.GammaAnswer).gameObject;
		menu.GammaRightArrow = Arrow<Gamma_RightArrow_Process>("GammaRightArrow", row++, video, true, menu.GammaAnswer).gameObject;
		menu.FOVTxt = Row("FOV", row, video);
		menu.FOVAnswer = Answer("FOVAnswer", row, video);
		menu.FOVLeftArrow = Arrow<FOV_LeftArrow_Process>("FOVLeftArrow", row, video, false, menu.FOVAnswer).gameObject;
		menu.FOVRightArrow = Arrow<FOV_RightArrow_Process>("FOVRightArrow", row++, video, true, menu.FOVAnswer).gameObject;
		// the last row, where the Game tab has no SET of its own: both tabs are up until one is chosen
		menu.ResolutionTxt = Row("Resolutions Text", row, video);
		// Row 11 is the lowest on the panel: RowY gives 80 - 143 = -63, and RowScreenY about 0.20.
		menu.ResolutionAnswer = Answer("ResolutionAnswer", row, video);
		menu.ResolutionLeftArrow = Arrow<Resolution_LeftArrow_Process>("ResolutionLeftArrow", row, video, false, menu.ResolutionAnswer).gameObject;
		menu.ResolutionRightArrow = Arrow<Resolution_RightArrow_Process>("ResolutionRightArrow", row, video, true, menu.ResolutionAnswer).gameObject;
		menu.ResolutionSetTxt = SetButton("Resolutions SET", row++, video);

		// Audio tab
		GameObject audio = Obj("Audio Settings");
		menu.AudioSettings = audio;
		Script<PositionAudioTextBasedOnRes>(logic).AudioText = audio;
		// Audio rows start again at 0 and use 0 to 3, so they stand at the same heights as the
		// first four rows of the other tabs.
		row = 0;
		menu.MusicTxt = Row("MusicTxt", row, audio);
		menu.MusicBox = Toggle<Music_Process>("MusicBox", row++, audio).gameObject;
		menu.NarrationTxt = Row("NarrationTxt", row, audio);
		menu.NarrationBox = Toggle<Narration_Process>("NarrationBox", row++, audio).gameObject;
		menu.SoundFXTxt = Row("SoundFXTxt", row, audio);
		menu.SoundFXBox = Toggle<SoundFX_Process>("SoundFXBox", row++, audio).gameObject;
		menu.SubtitlesTxt = Row("SubtitlesTxt", row, audio);
		menu.SubtitlesBox = Toggle<Subtitles_Process>("SubtitlesBox", row++, audio).gameObject;
	}

	// A settings row: its label on the left of the panel.
	static float RowY (int row) { return 80f - 13f * row; }

	/// <summary>
	/// Labels sit at panel x -60, answers at 60 and SET buttons at 120. Of the three, only the SET
	/// button gets true for Text3D's flag, as the selectable menu entries do.
	/// </summary>
	static GameObject Row (string name, int row, GameObject tab) { return RowText(Text3D(name, 0, 0, 0, false, tab), -60f, row); }

	static GameObject Answer (string name, int row, GameObject tab) { return RowText(Text3D(name, 0, 0, 0, false, tab), 60f, row); }

	static GameObject SetButton (string name, int row, GameObject tab) { return RowText(Text3D(name, 0, 0, 0, true, tab), 120f, row); }

	// Rows stand at their place on the panel whatever holds them.
	static GameObject RowText (TextMesh text, float x, int row)
	{
		// In Unity, transform.position is in world space. The row therefore lands on its panel
		// spot even though Text3D made it at (0, 0, 0) with the tab; if the tab object moves
		// later, the row still moves with it.
		text.transform.position = new Vector3(x, RowY(row), MenuDepth);
		return text.gameObject;
	}

	// Where a row of the 3D panel shows on screen, for the GUITexture widgets beside it.
	static float RowScreenY (int row) { return (RowY(row) / (MenuDepth * (float)Math.Tan(30 * Math.PI / 180)) + 1f) / 2f; }

	// A tick box: its four looks, ticked or not, under the mouse or not.
	static T Toggle<T> (string name, int row, GameObject tab) where T : Component
	{
		// A 30 by 30 box at x 0.75, placed level with its row by RowScreenY. That function divides
		// the panel height by MenuDepth × tan 30° ≈ 105.36 and maps the result from [-1, 1] to [0,
		// 1]. Row 0 (y 80) gives (0.759 + 1) / 2 ≈ 0.88; row 11 (y -63) gives about 0.20. The
		// boxes line up with their rows only if the camera is at the origin with a 60-degree
		// vertical view.
		T toggle = Script<T>(Picture(name, 0.75f, RowScreenY(row), 30, 30, tab).gameObject);
		// The fields are found by name through reflection, so T needs four public fields, from
		// UnSelectedStandardTexture to SelectedHighlightedTexture. GetField returns null for a
		// missing field, and SetValue on that null throws while the scene is built. Textures are
		// named "Box" plus the look, e.g. "BoxSelectedHighlighted".
		foreach (string look in new[] { "UnSelectedStandard", "UnSelectedHighlighted", "SelectedStandard", "SelectedHighlighted" })
			typeof(T).GetField(look + "Texture").SetValue(toggle, Host.Texture("Box" + look));
		return toggle;
	}

	// An arrow beside a row's answer, which it changes; lit under the mouse.
	static T Arrow<T> (string name, int row, GameObject tab, bool right, GameObject answer) where T : Component
	{
		// Left arrows go at x 0.62 and right arrows at 0.72, both 24 pixels and at the same height
		// as their row, just left of the toggle column at 0.75.
		T arrow = Script<T>(Picture(name, right ? 0.72f : 0.62f, RowScreenY(row), 24, 24, tab).gameObject);
		// As with the toggles, the arrow type must have a public AnswerText field; it gets the
		// TextMesh of the answer on the same row.
		arrow.GetType().GetField("AnswerText").SetValue(arrow, answer.GetComponent<TextMesh>());
		string look = right ? "ArrowRight" : "ArrowLeft";
		// Arrows are given only two of the four looks, the plain one and the highlighted one. The
		// highlighted texture is the plain name with "Highlighted" appended, e.g.
		// "ArrowLeftHighlighted".
		typeof(T).GetField("UnSelectedStandardTexture").SetValue(arrow, Host.Texture(look));
		typeof(T).GetField("SelectedHighlightedTexture").SetValue(arrow, Host.Texture(look + "Highlighted"));
		return arrow;
	}

	static void StatisticsScene ()
	{
		MainCamera();
		GameObject logic = Obj("__Scene Logic");
		StatisticsMenu menu = Script<StatisticsMenu>(logic);
		menu.Movie = Movie();
		// Back stands alone at y 0, and its shadow takes the usual half-unit offset right, down
		// and deeper.
		Text3D("Back", -150f, 0f, MenuDepth, true);
		menu.BackQuitShadow = Text3D("Back Shadow", -149.5f, -0.5f, MenuDepth + 0.5f).GetComponent<MeshRenderer>();
		Left2DText left = Script<Left2DText>(logic);
		// The labels go by reflection into fields Statistic_1 to Statistic_13, stepping 0.05 down
		// the screen from y 0.80 (i = 1) to 0.20 (i = 13). Raising the count past the fields that
		// exist fails on a null FieldInfo.
		for (int i = 1; i <= 13; i++)
			typeof(Left2DText).GetField("Statistic_" + i).SetValue(left, Label("Statistic_" + i, 0.1f, 0.85f - 0.05f * i));
		Statistics_Text title = Script<Statistics_Text>(logic);
		title.StatisticsTex = Picture("StatisticsTex", 0.2f, 0.92f);
		GUIScaleExample achievements = Script<GUIScaleExample>(logic);
		// The skin is built in code, with its name and a single empty custom style.
		achievements.guiSkin = new GUISkin { name = "AchievementsSkin", customStyles = new[] { new GUIStyle() } };
	}

	static void AcknowledgementsScene ()
	{
		MainCamera();
		GameObject logic = Obj("__Scene Logic");
		AcknowledgementsMenu menu = Script<AcknowledgementsMenu>(logic);
		menu.Movie = Movie();
		Text3D("Back", -150f, 0f, MenuDepth, true);
		menu.BackQuitShadow = Text3D("Back Shadow", -149.5f, -0.5f, MenuDepth + 0.5f).GetComponent<MeshRenderer>();
		// Both 2D texts are made under this one object, which the menu is given, so moving it
		// moves the title and the thank-yous together. Both labels start with empty text.
		GameObject scroll = Obj("TwoDText");
		menu.TwoDText = scroll;
		Script<Acknowledgements_Text>(Label("Acknowledgements Title", 0.5f, 0.95f, "", scroll).gameObject);
		Script<ThanksYous_Text>(Label("Thank Yous", 0.4f, 0.85f, "", scroll).gameObject);
		// The pad's B image is made at x 0, and its own script positions it after that.
		Script<Position_XBOX_B>(Picture("XBOX_B", 0f, 0.115f, 32, 32).gameObject);
	}

	static void CheckpointsScene ()
	{
		MainCamera();
		GameObject logic = Obj("__Scene Logic");
		CheckpointsGUI gui = Script<CheckpointsGUI>(logic);
		gui.FadeSpeed = 1f;
		// The English and Russian texts are built on the same spot, and both are made invisible by
		// alpha 0 on their materials.
		gui.Text = Label("Text", 0.45f, 0.5f).gameObject;
		gui.TextRussian = Label("TextRussian", 0.45f, 0.5f).gameObject;
		gui.Text.guiText.material.color = new Color(1, 1, 1, 0);
		gui.TextRussian.guiText.material.color = new Color(1, 1, 1, 0);
		gui.BackButton = Label("BackButton", 0.05f, 0.08f);
		// The back button's shadow is a second label offset 0.001 right and 0.001 down. The GUI
		// holds only the button, not the shadow.
		Label("BackButtonShadow", 0.051f, 0.079f);
		GameObject photos = Obj("Checkpoints");
		Script<CheckpointsScroller>(photos);
		Script<CheckpointBackingPopulator>(Picture("CheckpointBacking", 0.5f, 0.5f, Screen.width, Screen.height).gameObject);
		// Only the starting point is built enabled and given the confirmation prefab. Each of the
		// sixteen later thumbnails starts hidden and carries its own populator script.
		PhotoResizerPrologueStart start = Photo<PhotoResizerPrologueStart>("Checkpoint_Prologue_StartingPoint", photos, true);
		start.GUIConfirmationPrefab = ConfirmationPrefab();
		Script<Checkpoint_0_StartingPoint>(start.gameObject);
		Script<Checkpoint_1_Populator>(Photo<PhotoResizerPrologueWalkingStick>("Checkpoint_1", photos).gameObject);
		Script<Checkpoint_2_Populator>(Photo<PhotoResizerPrologueWoodShed>("Checkpoint_2", photos).gameObject);
		Script<Checkpoint_3_Populator>(Photo<PhotoResizerPrologueGenerator>("Checkpoint_3", photos).gameObject);
		Script<Checkpoint_4_Populator>(Photo<PhotoResizerPrologueSundial>("Checkpoint_4", photos).gameObject);
		Script<Checkpoint_5_Populator>(Photo<PhotoResizerPrologueSpinners>("Checkpoint_5", photos).gameObject);
		Script<Checkpoint_6_Populator>(Photo<PhotoResizerPrologueLowerBridge>("Checkpoint_6", photos).gameObject);
		Script<Checkpoint_7_Populator>(Photo<PhotoResizerFishermansBeachBridge2>("Checkpoint_7", photos).gameObject);
		Script<Checkpoint_8_Populator>(Photo<PhotoResizerFishermansCaveDoor>("Checkpoint_8", photos).gameObject);
		Script<Checkpoint_9_Populator>(Photo<PhotoResizerMulligansSlopeGenerator2>("Checkpoint_9", photos).gameObject);
		Script<Checkpoint_10_Populator>(Photo<PhotoResizerMulligansSlopePuzzleGates>("Checkpoint_10", photos).gameObject);
		Script<Checkpoint_11_Populator>(Photo<PhotoResizerMulligansSlopeCorpse>("Checkpoint_11", photos).gameObject);
		Script<Checkpoint_12_Populator>(Photo<PhotoResizerOSullivansStrandTriPuzzle>("Checkpoint_12", photos).gameObject);
		Script<Checkpoint_13_Populator>(Photo<PhotoResizerTheCaves_Cave>("Checkpoint_13", photos).gameObject);
		Script<Checkpoint_14_Populator>(Photo<PhotoResizerBlindFoxsCogPuzzle>("Checkpoint_14", photos).gameObject);
		Script<Checkpoint_15_Populator>(Photo<PhotoResizerMcKennasDockHeatFanPuzzle>("Checkpoint_15", photos).gameObject);
		Script<Checkpoint_16_Populator>(Photo<PhotoResizerBrennansFollySemaphore>("Checkpoint_16", photos).gameObject);
	}

	// A checkpoint thumbnail: shown by its script only when the checkpoint is available.
	static T Photo<T> (string name, GameObject parent, bool shown = false) where T : Component
	{
		// Each thumbnail is built at the corner with zero size, so nothing shows until something
		// places and sizes it. Every thumbnail gets the "GUIElements" tag.
		GUITexture photo = Picture(name, 0f, 0f, 0, 0, parent);
		photo.gameObject.tag = "GUIElements";
		// `shown` defaults to false, so a thumbnail stays disabled unless the caller asks
		// otherwise.
		photo.enabled = shown;
		return Script<T>(photo.gameObject);
	}

	static void DemoTutorialScene ()
	{
		MainCamera();
		DEMO_Tutorial_Logic logic = Script<DEMO_Tutorial_Logic>("__Scene Logic");
		// The background is screen-sized at build time. The logic holds it, the load text and the
		// continue text, which starts as "Click to continue".
		logic.BackgroundTexture = Picture("TutorialText", 0.5f, 0.5f, Screen.width, Screen.height).gameObject;
		logic.LoadText = Label("LoadText", 0.45f, 0.5f);
		logic.text = Label("ContinueText", 0.4f, 0.1f, "Click to continue");
		// Two side labels stand either side of the continue text at x 0.3 and 0.6, with the pad
		// image at 0.5; the logic keeps no reference to them.
		Label("ContinueText_LEFT", 0.3f, 0.1f);
		Label("ContinueText_RIGHT", 0.6f, 0.1f);
		Picture("XBOX_A", 0.5f, 0.1f, 32, 32);
	}
}
