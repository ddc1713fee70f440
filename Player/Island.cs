// The Island level, built as far as the player's own objects: the player and its camera, the
// logic objects, the HUD and the pause menu, and the puzzles that a replay of a checkpoint reaches
// (IslandPuzzles.cs). The other puzzles and props of the island are not built here: their holder
// objects stand empty under the names the player's scripts look for, and the tests give them the
// scripts and parts that a test needs.
using UnityEngine;

public static partial class Scenes
{
	// The holders that RayCastingAndPicking and GameSettings look up when the level starts.
	static readonly string[] IslandHolders = {
		"BridgeAPuzzle", "WoodShedPuzzle", "GeneratorPuzzle", "GeneratorPuzzle2", "GeneratorPuzzle3", "GeneratorPuzzle4",
		"SpinnerPuzzle", "GramaphonePuzzle", "OverlookPuzzle", "WalkingStickPuzzle", "Wooden_Lift_Carriage", "Bridge2Puzzle",
		"ElectricBox1Puzzle", "PuzzleGates", "WoodenGate1", "CaveDoorPuzzle", "HeatFanPuzzle", "WellPuzzle", "CogPuzzle",
		"BrennansFollyPuzzle", "TunnelBuildingPuzzle", "FinalFlythrough_CutScene", "Starting Titles", "__Cut Scenes"
	};

	static void IslandScene ()
	{
		// Every holder is made first and left empty, so GameObject.Find by name succeeds for the
		// scripts that look them up when the level starts.
		foreach (string holder in IslandHolders) Obj(holder);

		// The player, its body and its camera
		GameObject player = Obj("Player", 157.89f, 6.17f, -53.67f);
		player.transform.rotation = new Quaternion(0f, 0.9f, 0f, -0.4f);
		player.layer = 9;
		player.AddComponent<CharacterController>();
		CharacterMotor motor = player.AddComponent<CharacterMotor>();
		MouseLook bodyLook = player.AddComponent<MouseLook>();
		bodyLook.axes = MouseLook.RotationAxes.MouseX;
		player.AddComponent<AudioSource>();
		Script<PlayerInputController>(player);
		GameObject cameraPivot = Obj("Camera Pivot", 0f, 0.8f, 0f, player);
		Script<PlayerCameraHeadMover>(cameraPivot);
		GameObject cameraGo = Obj("Camera", 0f, 0f, 0f, cameraPivot);
		cameraGo.tag = "MainCamera";
		cameraGo.layer = 9;
		Camera camera = cameraGo.AddComponent<Camera>();
		cameraGo.AddComponent<AudioListener>();
		cameraGo.AddComponent<AudioSource>();
		MouseLook headLook = cameraGo.AddComponent<MouseLook>();
		headLook.axes = MouseLook.RotationAxes.MouseY;
		BlurEffect blur = cameraGo.AddComponent<BlurEffect>();
		// Off from the start; the pause menu is handed it below.
		blur.enabled = false;
		GameObject body = Obj("Fisherman_Modified_02_ExportTest2@injured_walk_1", 0f, -0.9f, 0f, player);
		body.layer = 9;
		body.AddComponent<Animation>();
		PlayerAnimations animations = Script<PlayerAnimations>(body);
		// The walking stick hand has a renderer, kept hidden.
		Obj("WalkingStickHand", 0.3f, 0.2f, 0.3f, body).AddComponent<MeshRenderer>().enabled = false;
		Obj("RightHand", 0.3f, 0.4f, 0.3f, body);
		FootFallSoundProcessor footsteps = Script<FootFallSoundProcessor>(player);
		footsteps.PlayerGO = player;
		footsteps.AudioSource = Obj("Footsteps", 0f, -0.9f, 0f, player).AddComponent<AudioSource>();
		// The terrain stands under the player's start: same x and z, 1.17 m below.
		footsteps.MyTerrain = Obj("Terrain", 157.89f, 5f, -53.67f).AddComponent<Terrain>();
		footsteps.DelayBetweenSteps = 0.45f;
		Compass compass = Script<Compass>(Obj("Compass", 0f, -0.2f, 0.5f, cameraGo));
		compass.CompassClockMat = Obj("CompassClock", 0f, 0f, 0f, compass.gameObject);
		compass.CompassClockMat.AddComponent<MeshRenderer>();
		compass.CompassClockDialMat = Obj("CompassClockDial", 0f, 0f, 0f, compass.gameObject);
		compass.CompassClockDialMat.AddComponent<MeshRenderer>();
		GameObject cutsceneCamera = Obj("Cutscene Camera");
		// Only the player camera's listener is left enabled, as Unity expects one active
		// AudioListener at a time.
		cutsceneCamera.AddComponent<Camera>().enabled = false;
		cutsceneCamera.AddComponent<AudioListener>().enabled = false;

		// The HUD
		GameObject hud = Obj("HUD");
		GUITexture crosshair = Picture("Information Pointer", 0.5f, 0.5f, 26, 26, hud);
		FadeTexture_Bool crosshairFader = Script<FadeTexture_Bool>(crosshair.gameObject);
		GUIText feedback = Label("FeedbackText", 0.5f, 0.4f, "", hud);
		Script<PuzzleFeedbackText>(feedback.gameObject);
		// Besides the scene's own feedback line, a prefab of it, for RayCastingAndPicking to
		// Instantiate.
		GameObject feedbackPrefab = Host.Prefab("FeedbackText");
		feedbackPrefab.AddComponent<GUIText>();
		feedbackPrefab.AddComponent<PuzzleFeedbackText>();
		FadeKeyboardOverlay overlay = Script<FadeKeyboardOverlay>(Picture("KeyboardOverlay", 0.5f, 0.15f, 300, 100, hud).gameObject);
		// Placed 1000 m below the level, away from what the player camera sees.
		GameObject inventoryCamera = Obj("Inventory Camera", 0f, -1000f, 0f);
		inventoryCamera.AddComponent<Camera>();
		GUIText inventoryLabel = Label("InventoryLabel", 0.5f, 0.2f, "", hud);
		FadeGuiTexture_Bool inventoryFader = Script<FadeGuiTexture_Bool>(inventoryLabel.gameObject);
		WorldFeedbackText placeName = Script<WorldFeedbackText>(Label("World Feedback Text", 0.5f, 0.75f, "", hud).gameObject);
		placeName.IrishGUIText = Label("World Feedback Text Irish", 0.5f, 0.7f, "", hud);
		GUITexture bars = Picture("WidescreenBars", 0.5f, 0.5f, 1920, 1080, hud);
		// Grey 0.5 shows a GUITexture's texture unchanged. Alpha 0 keeps the bars invisible until
		// they are faded in.
		bars.color = new Color(0.5f, 0.5f, 0.5f, 0f);
		bars.enabled = false;
		Script<FadeGuiTexture_FullControl>(bars.gameObject).BackgroundTex = bars;

		// The logic objects
		GameObject playerLogic = Obj("__Player Logic");
		InGameKeys keys = Script<InGameKeys>(playerLogic);
		keys.PlayerGO = player;
		keys.CharacterMotorScript = motor;
		keys._fadeInventoryLabel = inventoryFader;
		InGameMouse mouse = Script<InGameMouse>(playerLogic);
		mouse.PlayerTransform = player.transform;
		mouse.Cam = camera;
		Script<InGameJoypad>(playerLogic);
		Script<Inventory>(playerLogic);
		Script<Journal>(playerLogic);
		Script<_JournalSaveLoad>(playerLogic);
		Script<_CheckpointSaveLoad>(playerLogic);
		RayCastingAndPicking picking = Script<RayCastingAndPicking>(playerLogic);
		picking.Camera = camera;
		picking.InventoryCameraTransform = inventoryCamera.transform;
		picking.GuiCrosshair = crosshair;
		picking.CrossTexture = Host.Texture("CrossTexture", 26, 26);
		picking.InfoTexture = Host.Texture("InfoTexture", 36, 36);
		picking.HandTexture = Host.Texture("HandTexture", 36, 36);
		picking.ObjHUDDescriptionPrefab = HudDescriptionPrefab();
		picking.CircularPuzzleHandleLockPrefab = CircularHandlerPrefab("CircularPuzzleHandleLockPrefab");
		picking.CircularPuzzleHandleCogPrefab = CircularHandlerPrefab("CircularPuzzleHandleCogPrefab");
		picking.HorizontalPuzzleHandlePrefab = HorizontalHandlerPrefab();
		picking.PuzzleFeedbackTextPrefab = feedbackPrefab;
		picking.FadeTextureBoolScript = crosshairFader;
		picking.CharacterMotorScript = motor;
		picking.MouseLook1 = bodyLook;
		picking.MouseLook2 = headLook;
		picking.PlayerAnimationsScript = animations;
		// These back-references can only be set once InGameKeys exists.
		crosshairFader.InGameKeys = keys;
		overlay.InGameKeys = keys;

		GameObject gameLogic = Obj("__Game Logic");
		Script<InGameStates>(gameLogic);
		Script<PropsItemScriptAndPhysicsPropagator>(gameLogic);
		GameSettings settings = Script<GameSettings>(gameLogic);
		settings.RunningInEditor = false;
		settings.EnableDraggingRigidBodies = true;
		Script<Postprocessor>(gameLogic);
		Script<WorldItems>(gameLogic);
		GraphicalDetail graphics = Script<GraphicalDetail>(gameLogic);
		graphics.MainCamera = camera;
		graphics.GUICamera = Obj("GUI Camera", 0f, 0f, 0f, cameraGo).AddComponent<Camera>();
		graphics.GUICamera.gameObject.AddComponent<AntialiasingAsPostEffect>();
		graphics.GUICamera.gameObject.AddComponent<NoiseAndGrain>();
		// Built before the checkpoint loader is added, so its Start runs after the puzzles' own.
		IslandPuzzles(player, camera, animations, feedbackPrefab);
		// The checkpoint loader: its Start comes after those of the objects above (the journal's file location,
		// the inventory, the puzzles on their holders, whose Starts reset flags it sets), in the scene's order
		ProcessCheckPoints loader = Script<ProcessCheckPoints>("__Scene Logic");
		// the demo build's narrations, where the prologue's stand, with their subtitle lines, backdrop and English voice
		// (outlasting the lines), and their trigger boxes 6 and 50 m ahead of the demo start, the second reached once the
		// first one's lines are gone (tall, as the player walks on no ground here)
		GUITexture narrationBackground = Picture("NarrationBackground", 0.5f, 0f, 370, 215, hud);
		narrationBackground.color = new Color(0.5f, 0.5f, 0.5f, 0f);
		narrationBackground.enabled = false;
		GameObject textLine = Host.Prefab("TextElement");
		textLine.AddComponent<GUIText>();
		textLine.AddComponent<TextElement>();
		// The prefab is stored on the loader and gets its narration script in the same step.
		NarrationExcerpt02 demoNarration2 = Script<NarrationExcerpt02>(loader.BETAVO2Prefab = Host.Prefab("BetaVO2"));
		demoNarration2.TextElementPrefab = textLine;
		demoNarration2.Text = new GameObject[13];
		demoNarration2.NarrationAudioClip = Host.Clip("ENGLISH_VO2", 20f);
		demoNarration2.transform.position = new Vector3(85.53f, 17.44f, -216.33f);
		BoxCollider narrationBox2 = demoNarration2.gameObject.AddComponent<BoxCollider>();
		narrationBox2.isTrigger = true;
		narrationBox2.size = new Vector3(4f, 30f, 4f);
		NarrationExcerpt03 demoNarration3 = Script<NarrationExcerpt03>(loader.BETAVO3Prefab = Host.Prefab("BetaVO3"));
		demoNarration3.TextElementPrefab = textLine;
		demoNarration3.Text = new GameObject[12];
		demoNarration3.NarrationAudioClip = Host.Clip("ENGLISH_VO3", 20f);
		demoNarration3.transform.position = new Vector3(109.76f, 17.44f, -253.07f);
		BoxCollider narrationBox3 = demoNarration3.gameObject.AddComponent<BoxCollider>();
		narrationBox3.isTrigger = true;
		narrationBox3.size = new Vector3(4f, 30f, 4f);
		GameObject audioEvents = Obj("__Audio Events");
		Script<AudioSourcesNotNarration>(audioEvents);
		Script<InGameMusic>(audioEvents);
		audioEvents.AddComponent<AudioSource>();

		// The pause menu
		GameObject pause = Obj("Pause Menu");
		LeaveThisIsland_NEW menu = Script<LeaveThisIsland_NEW>(pause);
		menu.GUIConfirmationPrefab = ConfirmationPrefab();
		menu.InGameGUICrosshairFader = crosshairFader;
		menu.ResumeGameText = Label("Resume Game", 0.45f, 0.55f, "", pause);
		menu.ExitToMainMenuText = Label("Exit to Main Menu", 0.45f, 0.5f, "", pause);
		menu.QuitText = Label("Quit", 0.45f, 0.45f, "", pause);
		menu.TitleGUI = Picture("MontaguesMountTextOnly", 0.5f, 0.7f, 600, 120, pause);
		menu.GUICrosshair = crosshair;
		menu.BlurEffect = blur;
		menu.CharacterMotorScript = motor;
		menu.MouseLook1 = bodyLook;
		menu.MouseLook2 = headLook;
		// The AudioSources added to the camera and to the player itself, not the one on the
		// Footsteps child.
		menu.audioSource1 = cameraGo.audio;
		menu.audioSource2 = player.audio;
		// The menu is handed to RayCastingAndPicking only once it is built.
		picking._leaveTheIslandText_NEW = menu;

		// The camera-track shots that the level's triggers hand to the cutscene camera
		SlowTrack slowTrack = Script<SlowTrack>(cutsceneCamera);
		slowTrack.CutSceneCamera = cutsceneCamera.camera;
		slowTrack.PlayerCamera = camera;
		slowTrack.MouseLook1 = bodyLook;
		slowTrack.MouseLook2 = headLook;
		slowTrack.enabled = false;
		SlowtrackTOobject trackToObject = Script<SlowtrackTOobject>(cutsceneCamera);
		trackToObject.CutSceneCamera = cutsceneCamera.camera;
		trackToObject.PlayerCamera = camera;
		trackToObject.MouseLook1 = bodyLook;
		trackToObject.MouseLook2 = headLook;
		trackToObject.enabled = false;
		VariTrackTOBoyBlindFoxes variTrack = Script<VariTrackTOBoyBlindFoxes>(cutsceneCamera);
		variTrack.CutSceneCamera = cutsceneCamera.camera;
		variTrack.PlayerCamera = camera;
		variTrack.MouseLook1 = bodyLook;
		variTrack.MouseLook2 = headLook;
		variTrack.enabled = false;

		// What a replay of a checkpoint looks up besides the puzzles: the swing, the flock of birds and the
		// places it flies to, and the checkpoint 11 trigger on Mulligan's Slope, where a replay of checkpoint 11
		// puts the player (tall, as the player walks on no ground here)
		Script<PlayRepeatWithDelay>(Obj("Swing")).gameObject.AddComponent<AudioSource>();
		Script<MyBirdFollow>("BirdGroup");
		// Makes positions and triggers 1 to 3, inclusive.
		for (int i = 1; i <= 3; i++) {
			Obj("BirdTriggerPosition" + i);
			Obj("BirdTrigger" + i);
		}
		GameObject checkpoint11 = Obj("Checkpoint11", 77.26f, 17.43f, -214.83f);
		checkpoint11.AddComponent<MeshRenderer>();
		BoxCollider volume = checkpoint11.AddComponent<BoxCollider>();
		volume.isTrigger = true;
		volume.size = new Vector3(8f, 30f, 8f);
		Script<CheckPoint11>(checkpoint11).CheckPointReachedPrefab = CheckPointReachedPrefab();

		// Something to pick up and something to examine, within reach in front of the player
		GameObject shedKeys = Examinable("Wood Shed Keys", -0.3f, cameraGo);
		shedKeys.tag = "highlightable";
		shedKeys.AddComponent<rotateobject>().enabled = false;
		// Find succeeds because every holder was made at the top of this method.
		GameObject.Find("WoodShedPuzzle").GetComponent<Wood_Shed_Puzzle>().Keys = shedKeys;
		Examinable("Kettle", 0.4f, cameraGo);
	}

	// The "Checkpoint reached" banner, as its prefab holds it.
	static GameObject CheckPointReachedPrefab ()
	{
		GameObject banner = Host.Prefab("CheckPointReached");
		// A GUITexture's position is in viewport units: centred across the screen, 85% of the way
		// up.
		banner.transform.position = new Vector3(0.5f, 0.85f, 0f);
		// With a zero scale, pixelInset alone gives the on-screen size.
		banner.transform.localScale = Vector3.zero;
		GUITexture picture = banner.AddComponent<GUITexture>();
		picture.texture = Host.Texture("CheckpointReached", 512, 64);
		// The inset is offset by half the size, so the 512 × 64 picture is centred on its
		// position.
		picture.pixelInset = new Rect(-256f, -32f, 512f, 64f);
		picture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
		banner.AddComponent<CheckPointReached>();
		return banner;
	}

	// A prop with its Item, standing a little below and to the side of where the camera looks.
	static GameObject Examinable (string name, float x, GameObject cameraGo)
	{
		GameObject go = Obj(name);
		// Offsets are in the camera's frame: x to the side, 0.4 m down and 1.2 m ahead. For
		// example, x -0.3 puts the keys to the left and the kettle (0.4) to the right.
		go.transform.position = cameraGo.transform.position + cameraGo.transform.rotation * new Vector3(x, -0.4f, 1.2f);
		go.AddComponent<BoxCollider>().size = new Vector3(0.25f, 0.25f, 0.25f);
		go.AddComponent<MeshRenderer>();
		Described(go);
		return go;
	}

	// An Item on an object with a renderer: the object's own material, and the rim-shaded one while aimed at.
	static void Described (GameObject go)
	{
		Item item = go.AddComponent<Item>();
		// Needs a renderer on go already; Examinable adds a MeshRenderer before calling this.
		item.OriginalMaterial = go.renderer.material = Host.Material(go.name);
		item.RimShadedMaterial = Host.Material("RimShaded");
	}

	// The examine caption: an English and an Irish line that fade in and out.
	static GameObject HudDescriptionPrefab ()
	{
		GameObject root = Host.Prefab("ObjHUDDesc");
		root.AddComponent<ObjHUDDesc>();
		Label("ObjHUDDesc_English", 0.5f, 0.2f, "", root);
		Label("ObjHUDDesc_Irish", 0.5f, 0.15f, "", root);
		return root;
	}

	// The circular puzzle handler: a pill that turns about an axis across the view, so that it points
	// down once a turn, and the count of the clicks made then.
	static GameObject CircularHandlerPrefab (string name)
	{
		GameObject root = Host.Prefab(name);
		CirclularHandler handler = root.AddComponent<CirclularHandler>();
		handler.PillGo = Obj("Pill", 0f, 0f, 2f, root);
		// Turned 90° about z, so the pill lies on its side.
		handler.PillGo.transform.rotation = Quaternion.Euler(0f, 0f, 90f);
		handler.TextGo = Text3D("HandlerCount", 0f, -0.5f, 2f, false, root).gameObject;
		handler.PuzzleHandlerAudioSource = root.AddComponent<AudioSource>();
		// Five turns are asked of the circular handler, as five clicks are of the horizontal one.
		handler.RequiredRotations = 5;
		return root;
	}

	// The horizontal puzzle handler: a pill that slides to and fro, and the count of the clicks made at
	// its ends.
	static GameObject HorizontalHandlerPrefab ()
	{
		GameObject root = Host.Prefab("HorizontalPuzzleHandlePrefab");
		HorizontalHandler handler = root.AddComponent<HorizontalHandler>();
		handler.PillGo = Obj("Pill", 0f, 0f, 2f, root);
		handler.TextGo = Text3D("HandlerCount", 0f, -0.5f, 2f, false, root).gameObject;
		handler.PuzzleHandlerAudioSource = root.AddComponent<AudioSource>();
		handler.RequiredClicks = 5;
		return root;
	}
}
