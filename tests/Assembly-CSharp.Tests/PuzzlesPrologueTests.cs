/*
 * Drives the prologue's puzzles with simulated clicks, key taps and elapsed game time, then checks
 * the puzzle components, feedback text, sounds, transforms and saved checkpoints. Each test loads
 * the Island, lets one frame pass, places the player with StandAt and acts through Program.ClickOn
 * and the Host input and clock. Because many assertions fall inside animations, the order and
 * length of each Host.Run matter. The static properties look scene objects up by name on every
 * read, so they never hold references from an earlier load. Every test ends by checking that no
 * exception was raised during the run.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The prologue's puzzles, solved from the player's clicks, keys and time in the Island level
// from the Player's loader, where the player stands beside each puzzle.
public class PuzzlesPrologueTests : GameTest
{
	// A new game, as the checkpoint screen starts it
	public PuzzlesPrologueTests () { GlobalData.Instance.CheckPoint0_Started = true; }

	/// <summary>
	/// Looked up on every read; this throws if "__Player Logic" is not in the loaded scene.
	/// </summary>
	static RayCastingAndPicking Picking { get { return GameObject.Find("__Player Logic").GetComponent<RayCastingAndPicking>(); } }

	// The newest feedback text: two made in one frame both stay, as each destroys only the one before
	static string Feedback { get { return ((PuzzleFeedbackText)Object.FindObjectsOfType(typeof(PuzzleFeedbackText)).Last()).guiText.text; } }

	/// <summary>
	/// Carries canControl and the movement speeds that the puzzles change.
	/// </summary>
	static CharacterMotor Motor { get { return GameObject.Find("Player").GetComponent<CharacterMotor>(); } }

	/// <summary>
	/// True while any CheckPointReached object exists in the scene.
	/// </summary>
	static bool BannerShown { get { return Object.FindObjectsOfType(typeof(CheckPointReached)).Length > 0; } }

	// Aims, then clicks the other button: while it is down, RayCastingAndPicking keeps the ray it had
	static void RightClickOn (string name)
	{
		// Points the main camera at the named object so that the centre of the screen lies on it.
		Camera.main.transform.LookAt(GameObject.Find(name).transform.position);
		// One frame lets the picking ray follow the new aim before the click.
		Host.Step();
		// Button 1 at the screen centre, where the camera now points.
		Host.Click(Screen.width / 2f, Screen.height / 2f, 1);
	}

	/// <summary>
	/// The total count of items in the player's inventory.
	/// </summary>
	static int Carried { get { return GameObject.Find("__Player Logic").GetComponent<Inventory>().GetTotalItemsNumber(); } }

	/// <summary>
	/// Single throws unless exactly one CirclularHandler exists, so this only works while the
	/// handler is up.
	/// </summary>
	static CirclularHandler Handler { get { return (CirclularHandler)Object.FindObjectsOfType(typeof(CirclularHandler)).Single(); } }

	// A click on the handler once its pill has come round, when it points down or elsewhere
	static void ClickHandler (bool pointingDown)
	{
		Transform pill = Handler.PillGo.transform;
		// The mark is an x angle of the pill between 70 and 90 degrees, inclusive.
		System.Func<bool> down = () => pill.eulerAngles.x >= 70f && pill.eulerAngles.x <= 90f;
		// Waits for the pill to leave the mark first, so a click never lands on the same pass as
		// the last one; the wait fails after 5 seconds.
		Assert.True(Host.RunUntil(() => !down(), 5f));
		// With pointingDown false the click comes as soon as the pill leaves the mark, which is a
		// miss.
		if (pointingDown) Assert.True(Host.RunUntil(down, 5f));
		Host.Tap(KeyCode.Mouse0);
	}

	// The player fills the generator from the jerry can and turns its handle round
	static void StartGenerator ()
	{
		Program.ClickOn("Generator Jerry Can");
		Program.ClickOn("Old Generator");
		CirclularHandler handler = Handler;
		// Stops at 10 clicks or as soon as the puzzle reports complete, whichever comes first.
		for (int i = 0; i < 10 && !handler.PuzzleComplete; i++) ClickHandler(true);
		Assert.True(handler.PuzzleComplete);
		Host.Step();
	}

	static void TurnSpinner (Spinner_Puzzle spinners, int n, int turns)
	{
		for (int i = 0; i < turns; i++) {
			Program.ClickOn("Spinner" + n);
			// Waits until the spinner can turn again before the next click, so no click lands
			// while a turn is still running.
			Assert.True(Host.RunUntil(() => spinners.CanWeTurnSpinner, 3f));
		}
	}

	/// <summary>
	/// For n = 3 this expects JC3.xml and GameItems3.xml under DataPath, CheckPoint3_Available set
	/// to 1, and the banner showing.
	/// </summary>
	void AssertCheckpointSaved (int n)
	{
		Assert.True(File.Exists(Path.Combine(DataPath, "JC" + n + ".xml")));
		Assert.True(File.Exists(Path.Combine(DataPath, "GameItems" + n + ".xml")));
		Assert.Equal(1, PlayerPrefs.GetInt("CheckPoint" + n + "_Available"));
		Assert.True(BannerShown);
	}

	static void AssertRan ()
	{
		// Fails if any exception was recorded by the host during the test.
		Assert.Empty(Host.Exceptions);
	}

	[Fact]
	public void TheWalkingStickSteadiesThePlayerAndReachesCheckpoint1 ()
	{
		LoadIsland();
		Host.Step();
		WalkingStickPuzzle stick = StandAt("WalkingStickPuzzle").GetComponent<WalkingStickPuzzle>();

		Program.ClickOn("WalkingStickGround");

		Assert.True(stick.WalkingStickFound && GlobalData.Instance.CheckPoint1_Saved);
		AssertCheckpointSaved(1);
		Assert.False(stick.PlayerCameraMoverScript.BobEnabled);
		// The slower speeds that the stick gives once it is found.
		Assert.Equal(2.13f, Motor.movement.maxForwardSpeed);
		Assert.Equal(1.395f, Motor.movement.maxSidewaysSpeed);
		Assert.True(GameObject.Find("WalkingStickHand").renderer.enabled);
		Assert.Null(GameObject.Find("WalkingStickGround"));
		AssertRan();
	}

	[Fact]
	public void TheShedKeysOpenTheDoorWithItsSoundsAndReachCheckpoint2 ()
	{
		LoadIsland();
		Host.Step();
		Wood_Shed_Puzzle shed = GameObject.Find("WoodShedPuzzle").GetComponent<Wood_Shed_Puzzle>();
		GameObject door = shed.Door;

		Program.ClickOn("Wood Shed Keys");
		StandAt("WoodShedPuzzle");
		Program.ClickOn("Old Shed 01_Door");
		Host.Step();
		Assert.Equal(Localization.getPuzzle_WoodShed_Complete(), Feedback);
		AssertCheckpointSaved(2);
		// Timing: the first sound plays within 0.2 s, and by 2.2 s the clip is "Creak" and has
		// played twice.
		Host.Run(0.2f);
		Assert.Equal(1, shed.WoodShedAudioSource.Plays);
		Host.Run(2f);
		Assert.Equal("Creak", shed.WoodShedAudioSource.clip.name);
		Assert.Equal(2, shed.WoodShedAudioSource.Plays);
		Host.Run(3.1f);
		// At 5.3 s the door stands at 0.32 × 360 = 115.2 degrees, checked to one decimal place,
		// and still has its collider.
		Assert.Equal(0.32f * 360f, door.transform.eulerAngles.y, 1);
		Assert.NotNull(door.collider);
		Host.Run(1f);

		// One second later the door's collider and the whole puzzle object are gone.
		Assert.Null(door.collider);
		Assert.Null(GameObject.Find("WoodShedPuzzle"));
		AssertRan();
	}

	[Fact]
	public void AHandlerClickOffTheMarkStartsItAgainAndEscapeLetsGo ()
	{
		LoadIsland();
		Host.Step();
		Generator_Puzzle generator = StandAt("GeneratorPuzzle").GetComponent<Generator_Puzzle>();
		Program.ClickOn("Generator Jerry Can");
		Program.ClickOn("Old Generator");
		CirclularHandler handler = Handler;
		TextMesh count = handler.TextGo.GetComponent<TextMesh>();
		// The player cannot move while the handler is up.
		Assert.False(Motor.canControl);

		ClickHandler(true);
		// A click on the mark counts 1 and raises the speed from 200 to 280.
		Assert.Equal("1 / 5", count.text);
		Assert.Equal(280f, handler.RotationSpeed);
		ClickHandler(false);
		// A miss resets both the count and the speed.
		Assert.Equal("0 / 5", count.text);
		Assert.Equal(200f, handler.RotationSpeed);
		// Escape leaves the handler; control, mouse look and the picking flags come back without
		// opening the pause menu.
		Host.Tap(KeyCode.Escape);

		Assert.True(Motor.canControl && GameObject.Find("Camera").GetComponent<MouseLook>().enabled);
		Assert.False(Picking.IsPuzzleHandlerVisible || Picking._checkForCircularHandler);
		Assert.Equal("", Picking._puzzleHandleName);
		Assert.False(GameObject.Find("Pause Menu").GetComponent<LeaveThisIsland_NEW>().MenuShowing);
		Host.Run(4.1f);
		// Unity's == null is also true for a destroyed object, so this checks the handler was
		// destroyed within 4.1 s.
		Assert.True(handler == null);
		Assert.False(generator.PuzzleComplete);
		// The jerry can is still held, so the player can try again.
		Assert.Equal(1, Carried);
		AssertRan();
	}

	// Placing the valve handle brings up the horizontal handler; done, it lowers bridge A and lets the player go.
	[Fact]
	public void TheHorizontalHandlerCountsClicksAtItsEndsAndGoesWhenDone ()
	{
		LoadIsland();
		Host.Step();
		Bridge_A_Puzzle bridge = StandAt("BridgeAPuzzle").GetComponent<Bridge_A_Puzzle>();
		Program.ClickOn("ValveHandle");
		Program.ClickOn("ValveHandleBase");
		HorizontalHandler handler = (HorizontalHandler)Object.FindObjectsOfType(typeof(HorizontalHandler)).Single();
		Transform pill = handler.PillGo.transform;
		TextMesh count = handler.TextGo.GetComponent<TextMesh>();
		// An end is where the pill's x position is 0.24 or more from the centre in either
		// direction.
		System.Func<bool> atAnEnd = () => Mathf.Abs(pill.position.x) >= 0.24f;
		Assert.False(Motor.canControl || bridge.LowerBridgeBool);

		Assert.True(Host.RunUntil(atAnEnd, 5f));
		Host.Tap(KeyCode.Mouse0);
		Assert.Equal("1 / 5", count.text);
		// Clicking away from an end is a miss, which resets the count.
		Assert.True(Host.RunUntil(() => !atAnEnd(), 5f));
		Host.Tap(KeyCode.Mouse0);
		Assert.Equal("0 / 5", count.text);
		Assert.Equal(1f, handler.MoveSpeed);
		WindTheHorizontalHandler();

		// When the handler is complete, its text shows the complete message in place of a count.
		Assert.Equal(Localization.getComplete(), count.text);
		Assert.True(bridge.PuzzleComplete && Motor.canControl && GameObject.Find("Camera").GetComponent<MouseLook>().enabled);
		Assert.False(Picking.IsPuzzleHandlerVisible || Picking._checkForHorizontalHandler);
		Host.Run(4.1f);
		Assert.True(handler == null);
		AssertRan();
	}

	[Fact]
	public void TheGeneratorStartsPowersTheBoxAndLightsTheLampsAtCheckpoint3 ()
	{
		LoadIsland();
		Host.Step();
		Generator_Puzzle generator = StandAt("GeneratorPuzzle").GetComponent<Generator_Puzzle>();
		Program.ClickOn("Old Generator");
		// Without the jerry can, the generator only gives the missing-object hint.
		Assert.Equal(Localization.getI_Need_To_Find_An_Object(), Feedback);

		StartGenerator();
		Host.Step();
		Assert.True(generator.PuzzleComplete && generator.GeneratorScript.Running);
		Assert.True(GameObject.Find("ElectricBox1Puzzle").GetComponent<ElectricalBox1Puzzle>().IsTheElectricityEnabled);
		Assert.Equal(Localization.getThe_Old_Engine_Grinds_Into_Life(), Feedback);
		Assert.Equal(1, generator.EngineRunningSound.Plays);
		AssertCheckpointSaved(3);
		Assert.Null(generator.Generator.collider);
		Assert.False(GameObject.Find("StreetLamp1").GetComponent<SpinnerLights>().BulbLight.enabled);
		// After 3.1 s each lamp's second material turns (1, 1, 0.8) and its bulb reaches an
		// intensity of 1.5.
		Host.Run(3.1f);

		foreach (string lamp in new[] { "StreetLamp1", "StreetLamp2", "SpinnerHolder1", "SpinnerHolder4" }) {
			GameObject go = GameObject.Find(lamp);
			Assert.Equal(new Color(1f, 1f, 0.8f), go.renderer.sharedMaterials[1].color);
			Assert.Equal(1.5f, go.GetComponent<SpinnerLights>().BulbLight.intensity);
		}
		Assert.True(GameObject.Find("SpinnerHolderLight").light.enabled);
		Assert.True(generator.GeneratorScript.HandlePivot.transform.eulerAngles != Vector3.zero);
		AssertRan();
	}

	[Fact]
	public void TheBoxLeverWorksOnlyWithPowerAndThenOpensTheGate ()
	{
		LoadIsland();
		Host.Step();
		ElectricalBox1Puzzle box = StandAt("ElectricBox1Puzzle").GetComponent<ElectricalBox1Puzzle>();
		Program.ClickOn("ElectricalBox1");
		// Without power, the lever swings to 180 degrees within 2 s and back to 0 degrees 2 s
		// later.
		Assert.Equal(Localization.getPuzzle_ElectricalBox_NoElec(), Feedback);
		Host.Run(2f);
		Assert.Equal(180f, box.Handle.transform.eulerAngles.z, 1);
		Host.Run(2f);
		Assert.Equal(0f, box.Handle.transform.eulerAngles.z, 1);
		Program.ClickOn("ElectricalBox1Gate");
		// The gate stays shut until the box is solved.
		Assert.Equal(Localization.getThe_Gate_Wont_Open(), Feedback);

		StartGenerator();
		// Five seconds after the generator starts, the box light is red and brighter than 0.7.
		Host.Run(5f);
		Assert.True(box.Light1.enabled);
		Assert.Equal(Color.red, box.Light1.color);
		Assert.True(box.Light1.intensity > 0.7f);
		Program.ClickOn("ElectricalBox1");
		Assert.Equal(Localization.getPuzzle_ElectricalBox_Handle(), Feedback);
		// The handle's collider goes at once, so it cannot be pulled twice.
		Assert.Null(box.Handle.collider);
		Host.Run(2.1f);
		Assert.True(box.PuzzleComplete);
		Assert.NotNull(GameObject.Find("ElectricalBox1 Sparks"));
		Assert.Equal(1, box.HandleAudioSource.Plays);
		Host.Run(8f);
		// Eight seconds later the light has faded from red to green.
		Assert.True(box.Light1.color.g > 0.99f && box.Light1.color.r < 0.01f);

		Program.ClickOn("ElectricalBox1Gate");
		Assert.Equal(Localization.getPuzzle_ElectricalBox_Gate_Open(), Feedback);
		Assert.Equal(1, box.GateAudioSource.Plays);
		Host.Run(7.1f);
		// The gate reaches 270 degrees within 7.1 s, and the puzzle object is then gone.
		Assert.Equal(270f, box.Gate.transform.eulerAngles.y, 1);
		Assert.Null(GameObject.Find("ElectricBox1Puzzle"));
		AssertRan();
	}

	[Fact]
	public void LookingThroughTheSculptureTurnsItAndARightClickAfterwardsComesBack ()
	{
		LoadIsland();
		Host.Step();
		OverlookSculpture overlook = StandAt("OverlookPuzzle").GetComponent<OverlookSculpture>();
		Camera playerCam = overlook.PlayerCam;

		Program.ClickOn("Sculpture01_Top");
		Host.Step();
		// The look through the sculpture swaps the player camera for the overlook camera and takes
		// away control.
		Assert.False(Motor.canControl || playerCam.enabled);
		Assert.True(overlook.OverlookCam.enabled);
		GameObject hint = GameObject.Find("FeedbackText");
		Host.Run(3f);
		// The hint object made on entering is still the same object 3 s later.
		Assert.Same(hint, GameObject.Find("FeedbackText"));
		Assert.Equal(Localization.getPuzzle_Overlook_QuitInfo(), Feedback);
		// A right click while the sculpture is still turning does not leave the view.
		Host.Tap(KeyCode.Mouse1);
		Assert.True(overlook.OverlookCam.enabled);

		Host.Run(7f);
		// After 7 s the sculpture is at 0.29 × 360 = 104.4 degrees and the camera has zoomed in.
		Assert.Equal(0.29f * 360f, overlook.SculptureGO.transform.eulerAngles.y, 1);
		Assert.Equal(0.6f, overlook.OverlookCam.transform.position.z, 3);
		Assert.True(overlook.OverlookCam.fieldOfView < 25f);
		Program.ClickOn("SundialPlinth");
		Assert.Equal(Localization.getI_Need_To_Find_An_Object(), Feedback);
		// Once the turn is done, a right click returns control and the player camera.
		Host.Tap(KeyCode.Mouse1);
		Assert.True(Motor.canControl && playerCam.enabled);
		Assert.False(overlook.OverlookCam.enabled);
		Host.Run(5f);

		Light light2 = GameObject.Find("PuzzleLight2").light;
		Assert.True(light2.enabled && light2.intensity > 1.4f);
		Assert.Equal(Color.red, light2.color);
		AssertRan();
	}

	[Fact]
	public void TheGnomonSetAtTenPastTenOrTwentyTwoSolvesTheSundialAtCheckpoint4 ()
	{
		LoadIsland();
		Host.Step();
		// The sundial's component sits on the same object as the overlook sculpture.
		SundialPuzzle sundial = StandAt("OverlookPuzzle").GetComponent<SundialPuzzle>();
		Program.ClickOn("SundialPlinth");
		Assert.Equal(Localization.getI_Need_To_Find_An_Object(), Feedback);
		Program.ClickOn("SundialShadowCatcher");
		Program.ClickOn("SundialPlinth");
		Assert.True(sundial.OverlookSculptureScript.IsSextantAttachedToPlinth);
		Host.Run(2f);
		Assert.True(sundial.SundialTimeText.enabled && sundial.SundialTimeText.material.color.a == 1f);

		Program.ClickOn("SundialShadowCatcher");
		Assert.True(Host.RunUntil(() => sundial.CanWeTurnSpinner, 2f));
		// A left click turns the dial forward by 10 minutes: 00:00 becomes 00:10.
		Assert.Equal(sundial.InformationText + "00:10", sundial.SundialTimeText.text);
		Program.ClickOn("SundialPlinth_resetHandle");
		// The reset handle brings the dial back to 00:00 within 5.1 s.
		Host.Run(5.1f);
		Assert.Equal(sundial.InformationText + "00:00", sundial.SundialTimeText.text);
		Assert.Equal(Localization.getPuzzle_Sundial_Reset(), Feedback);
		// Each right click turns the dial back by 10 minutes, so 11 clicks go 00:00, 23:50, …
		// 22:10. Checking completion before each click shows that only the last one solves the
		// puzzle.
		for (int i = 0; i < 11; i++) {
			Assert.False(sundial.PuzzleComplete);
			RightClickOn("SundialShadowCatcher");
			Assert.True(Host.RunUntil(() => sundial.CanWeTurnSpinner, 2f));
		}

		// Once solved, the text prefix changes to the use-mouse message followed by a line break.
		Assert.Equal(Localization.getPuzzle_Sundial_UseMouse1() + "\n22:10", sundial.SundialTimeText.text);
		Assert.True(sundial.PuzzleComplete);
		Host.Step();
		Assert.Null(sundial.SundialShadowCatcher.collider);
		Assert.Null(sundial.SundialResetter.collider);
		Assert.Equal(Localization.getPuzzle_Sundial_Distant_Click(), Feedback);
		AssertCheckpointSaved(4);
		Host.Run(1f);
		Assert.Equal(Color.red, GameObject.Find("PuzzleLight1").light.color);
		AssertRan();
	}

	[Fact]
	public void TheSpinnersTurnedToTheirPlacesWithThePowerOnReachCheckpoint5 ()
	{
		LoadIsland();
		Host.Step();
		Spinner_Puzzle spinners = StandAt("SpinnerPuzzle").GetComponent<Spinner_Puzzle>();
		Program.ClickOn("Slot1");
		Assert.Equal(Localization.getI_Need_To_Find_An_Object(), Feedback);
		// Picking up all four spinners and then clicking the slots in order seats them; barrel 3
		// is then a child of slot 3.
		for (int i = 1; i <= 4; i++) Program.ClickOn("Spinner" + i);
		for (int i = 1; i <= 4; i++) Program.ClickOn("Slot" + i);
		Assert.Same(spinners.Slot3.transform, spinners.SpinnerBarrel3.transform.parent);
		TurnSpinner(spinners, 4, 1);
		TurnSpinner(spinners, 2, 2);
		TurnSpinner(spinners, 1, 1);
		// Two turns put barrel 2 at about 0.3333 × 2 × 360 ≈ 240 degrees, checked to whole
		// degrees; without power the puzzle stays unsolved.
		Assert.Equal(0.3333f * 2 * 360f, spinners.SpinnerBarrel2.transform.eulerAngles.y, 0);
		Assert.False(spinners.PuzzleComplete);

		StartGenerator();
		// With power on, spinner 4 needs two further turns after this one before the puzzle
		// completes.
		TurnSpinner(spinners, 4, 1);
		Assert.False(spinners.PuzzleComplete);
		TurnSpinner(spinners, 4, 2);
		Host.Step();

		Assert.True(spinners.PuzzleComplete && AchievementData.Instance.FLASHING_LIGHTS);
		Assert.Equal(Localization.getAchievement7(), Feedback);
		AssertCheckpointSaved(5);
		Assert.Null(spinners.SpinnerBarrel1.collider);
		Assert.Null(spinners.Slot4.collider);
		Assert.Equal(1, spinners.AirAudioSource.Plays);
		Host.Run(2.1f);
		Assert.Equal(Localization.getPuzzle_Spinner_Complete(), Feedback);
		Host.Run(5f);
		Color glass = spinners.SpinnerHolder2.renderer.sharedMaterials[1].color;
		Assert.True(glass.g > 0.9f && glass.r < 0.2f);
		Assert.True(GameObject.Find("PuzzleLight3").light.enabled);
		AssertRan();
	}

	[Fact]
	public void WithTheirAchievementWonBeforeTheSpinnersStillReachCheckpoint5 ()
	{
		// The achievement is already won before the level loads.
		AchievementData.Instance.FLASHING_LIGHTS = true;
		Spinner_Puzzle spinners = null;
		LoadIsland(() => {
			spinners = GameObject.Find("SpinnerPuzzle").GetComponent<Spinner_Puzzle>();
			// Set inside the load callback, before the first step, so that spinners 2 and 4 need
			// no turns and only spinner 1 has to be placed and turned.
			spinners.Spinner2Requirement = spinners.Spinner4Requirement = 0;
		});
		Host.Step();
		StandAt("SpinnerPuzzle");
		StartGenerator();
		Program.ClickOn("Spinner1");
		Program.ClickOn("Slot1");
		TurnSpinner(spinners, 1, 1);

		Assert.True(spinners.PuzzleComplete);
		// The achievement count is expected to be 1, and checkpoint 5 is still saved.
		Assert.Equal(1, AchievementData.Instance.ACHIEVEMENTS_FOUND);
		AssertCheckpointSaved(5);
		AssertRan();
	}

	[Fact]
	public void TheValveHandleLowersTheBridgeAtCheckpoint6 ()
	{
		LoadIsland();
		Host.Step();
		Bridge_A_Puzzle bridge = StandAt("BridgeAPuzzle").GetComponent<Bridge_A_Puzzle>();
		Program.ClickOn("ValveHandleBase");
		// Without the valve handle, the base only gives the missing-object hint.
		Assert.Equal(Localization.getI_Need_To_Find_An_Object(), Feedback);
		Program.ClickOn("ValveHandle");
		Program.ClickOn("ValveHandleBase");
		WindTheHorizontalHandler();
		Host.Step();

		Assert.True(bridge.PuzzleComplete);
		Assert.Equal(Color.white, bridge.Wheel.renderer.material.color);
		Assert.Equal(Localization.getThe_Bridge_Wakes_From_Its_Slumber(), Feedback);
		// Solving the bridge sets the birds' position and stops them following.
		Assert.Equal(new Vector3(100f, 20f, -40f), GlobalData.Instance.BirdsPosition);
		Assert.False(GlobalData.Instance.BirdsFollow);
		AssertCheckpointSaved(6);
		Assert.Null(bridge.Wheel.collider);
		Assert.Null(bridge.Handle.collider);
		Assert.Equal("Bumped Specular", bridge.Handle.renderer.material.shader.name);
		// After 10.6 s the wheel is at 270 degrees and the air sound has switched to
		// "BridgeSound02".
		Host.Run(10.6f);
		Assert.Equal(270f, bridge.Wheel.transform.eulerAngles.z, 1);
		Assert.Equal("BridgeSound02", bridge.AirEscapingAudioSource.clip.name);
		Host.Run(45f);
		// After 45 s more, the bridge is at 0.178 × 360 = 64.08 degrees and the air sound has
		// played 10 times.
		Assert.Equal(0.178f * 360f, bridge.Bridge.transform.eulerAngles.y, 1);
		Assert.Equal(10, bridge.AirEscapingAudioSource.Plays);
		Host.Run(1f);

		Assert.True(AchievementData.Instance.LOWERED_BRIDGE);
		Assert.Equal(Localization.getAchievement13(), Feedback);
		// One second later the invisible wall and the puzzle object are gone.
		Assert.Null(GameObject.Find("InvisibleWallBlocker"));
		Assert.Null(GameObject.Find("BridgeAPuzzle"));
		AssertRan();
	}

	// From a new game, where the Island has no ground to climb, the player walks to bridge A, clicks its
	// handle and base from below them, and walks on to bridge 2, whose handle and pivot take the clicks.
	[Fact]
	public void FromANewGameTheWalksToBridgeAAndOnToBridge2ReachTheirParts ()
	{
		// The script goes through the menu, picks the starting checkpoint and confirms, clicks the
		// valve handle from afar, holds W for 18.2 s to walk, then clicks the handle and base; the
		// output is discarded.
		Program.Play(new StringReader("wait 30\nclick Explore the island\nwait 5\nclick Checkpoint_Prologue_StartingPoint\nwait 1\nclick ConfirmationButton\n"
			+ "wait 5\nclick ValveHandle\nhold W\nwait 18.2\nrelease W\nclick ValveHandle\nclick ValveHandleBase\n"), new StringWriter());
		WindTheHorizontalHandler();
		AssertCheckpointSaved(6);
		// Clicked from afar first, before the player walks on.
		Program.ClickOn("Bridge2_Handle");
		Host.Press(KeyCode.W);
		// Holding W for 14.25 s walks the player to bridge 2.
		Host.Run(14.25f);
		Host.Release(KeyCode.W);
		Program.ClickOn("Bridge2_Handle");
		// Picking up the handle, placing it on the pivot and then clicking it saves checkpoint 7.
		Program.ClickOn("Bridge2HandlePivot");
		Program.ClickOn("Bridge2_Handle");
		AssertCheckpointSaved(7);
	}
}
