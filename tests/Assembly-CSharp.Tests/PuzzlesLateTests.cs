/*
 * Builds each late puzzle's parts in the build callback of LoadIsland, clicks them through
 * Program.ClickOn and lets time pass with Host.Run. It then checks flags, feedback text, items
 * used up and final transforms. The helpers here hide GameTest's Near and Collectable, so every
 * part is a small clickable Item with its own AudioSource. AssertAt checks positions and
 * AssertTurned checks rotations, both within 0.001. Many tests end by finding a puzzle component
 * equal to null, which with Unity's overloaded equality means it has been destroyed.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The puzzles from generator 4 to the latched gates, solved from the player's clicks, keys and time, in the Island level from the
// Player's loader, each with its parts built in the test (the tunnel building's are the level's).
public class PuzzlesLateTests : GameTest
{
	/// <summary>
	/// xUnit builds a new instance for each test, so every test here starts with
	/// CheckPoint0_Started set.
	/// </summary>
	public PuzzlesLateTests ()
	{
		GlobalData.Instance.CheckPoint0_Started = true;
	}

	// A smaller part within reach, with a sound of its own; as an Item, the crosshair can light it up.
	static new GameObject Near (string name, float angle, GameObject parent = null)
	{
		// The part is made as in GameTest and then given a 0.2-unit cube collider and an
		// AudioSource, whose Plays count some tests read. It also gets an Item whose original and
		// rim-shaded materials are the same host material.
		GameObject go = GameTest.Near(name, angle, parent);
		go.GetComponent<BoxCollider>().size = Vector3.one * 0.2f;
		go.AddComponent<AudioSource>();
		Item item = go.AddComponent<Item>();
		item.OriginalMaterial = item.RimShadedMaterial = Host.Material(name);
		return go;
	}

	static new GameObject Collectable (string name, float angle)
	{
		// This calls the Near above, so collectables also get the small collider, the sound and
		// the Item, plus the highlightable tag and a rotateobject.
		GameObject go = Near(name, angle);
		go.tag = "highlightable";
		go.AddComponent<rotateobject>();
		return go;
	}

	/// <summary>
	/// Adds the component to an object the level already has under that name. If none is found, the
	/// AddComponent call throws.
	/// </summary>
	static T Holder<T> (string name) where T : Component { return GameObject.Find(name).AddComponent<T>(); }

	static RayCastingAndPicking Picking { get { return GameObject.Find("__Player Logic").GetComponent<RayCastingAndPicking>(); } }

	static int ItemsCarried { get { return GameObject.Find("__Player Logic").GetComponent<Inventory>().GetTotalItemsNumber(); } }

	static string Feedback { get { return GameObject.Find("FeedbackText").guiText.text; } }

	static void AssertAt (Vector3 expected, Vector3 actual)
	{
		// The tolerance is 0.001 units, and the failure message carries both vectors.
		Assert.True(Vector3.Distance(expected, actual) < 1e-3f, "expected " + expected + ", got " + actual);
	}

	static void AssertTurned (Vector3 euler, Transform t)
	{
		// Compares where forward and up point rather than comparing quaternions. q and -q are the
		// same rotation and both pass, and the two directions together fix the rotation.
		AssertAt(Quaternion.Euler(euler) * Vector3.forward, t.rotation * Vector3.forward);
		AssertAt(Quaternion.Euler(euler) * Vector3.up, t.rotation * Vector3.up);
	}

	// The shallow grave's gate and lock, and the tri-puzzle plinth, on the "WellPuzzle" holder.
	static WellShallowGraveGate ShallowGrave ()
	{
		// The gate sits at -60, the lock at -90 and the plinth handle at 60. The gate and handle
		// sounds use the AudioSources that Near added to those parts.
		WellShallowGraveGate grave = Holder<WellShallowGraveGate>("WellPuzzle");
		grave.Gate = Near("ShallowGraveGate", -60f);
		grave.GateAudioSource = grave.Gate.audio;
		grave.GateAudioSource.clip = Host.Clip("GateCreak", 2f);
		grave.Lock = Near("tallfence_lock_parta", -90f);
		grave.PlinthHandle = Near("TriAngle_Handle", 60f);
		grave.HandleAudioSource = grave.PlinthHandle.audio;
		grave.HandleAudioSource.clip = Host.Clip("HandleClunk", 1f);
		grave.PlinthLid = new GameObject("PlinthLid");
		grave.PlinthPuzzleLid1 = new GameObject("PlinthPuzzleLid1");
		grave.PlinthPuzzleLid2 = new GameObject("PlinthPuzzleLid2");
		grave.PlinthPuzzleLid3 = new GameObject("PlinthPuzzleLid3");
		return grave;
	}

	// The plinth's handle waits for generator 4, whose jerry can must be found first.
	[Fact]
	public void Generator4StartsAndOpensThePlinthWhoseHandleOpensThePuzzleLids ()
	{
		Generator_Puzzle4 generator = null;
		WellShallowGraveGate grave = null;
		LoadIsland(() => {
			grave = ShallowGrave();
			generator = Holder<Generator_Puzzle4>("GeneratorPuzzle4");
			generator.Generator = Near("Old Generator 4", 0f);
			generator.GeneratorScript = generator.Generator.AddComponent<Generator>();
			generator.GeneratorScript.Body = generator.Generator;
			generator.GeneratorScript.HandlePivot = new GameObject("HandlePivot");
			generator.EngineRunningSound = generator.Generator.audio;
			generator.WellShallowGraveGateScript = grave;
			generator.SparksPrefab = Host.Prefab("Sparks");
			Collectable("Generator Jerry Can 4", 30f);
		});
		Host.Step();

		// Clicking the handle before the generator runs leaves MovePlinthHandle false.
		Program.ClickOn("TriAngle_Handle");
		Assert.False(grave.MovePlinthHandle);
		// The generator first asks for the jerry can; once the can is carried, the second click
		// starts it.
		Program.ClickOn("Old Generator 4");
		Assert.Equal(Localization.getI_Need_To_Find_An_Object(), Feedback);
		Program.ClickOn("Generator Jerry Can 4");
		Program.ClickOn("Old Generator 4");
		WindTheHandler();

		// The engine sound has played once, the generator's collider is destroyed and the jerry
		// can is no longer carried.
		Assert.True(generator.PuzzleComplete && generator.GeneratorScript.Running && generator.EngineRunningSound.Plays == 1);
		Assert.True(generator.Generator.collider == null && ItemsCarried == 0);
		Host.Run(1.1f);
		// 1.1 s later IsGeneratorStarted is set. 1 s on, the sparks stand at the generator 4 spot
		// and the generator script is destroyed. 5 s after that, the plinth lid has turned to -126
		// about x.
		Assert.True(grave.IsGeneratorStarted);
		Host.Run(1f);
		AssertAt(new Vector3(107.55f, 10.92f, -250.41f), GameObject.Find("Generator4_Sparks").transform.position);
		Assert.True(generator == null);
		Host.Run(5f);
		AssertTurned(new Vector3(-126f, 0f, 0f), grave.PlinthLid.transform);

		// The handle's position before the pull, kept so the 0.165 move along z can be checked.
		Vector3 handleAt = grave.PlinthHandle.transform.position;
		Program.ClickOn("TriAngle_Handle");
		Host.Run(1.5f);
		Assert.True(grave.IsHandlePulled && grave.PlinthHandle.collider == null);
		AssertAt(handleAt + new Vector3(0f, 0f, 0.165f), grave.PlinthHandle.transform.position);
		Host.Run(8f);
		// 8 s after the pull, the third puzzle lid is at -162 about x and the grave script has
		// been destroyed.
		AssertTurned(new Vector3(-162f, 0f, 0f), grave.PlinthPuzzleLid3.transform);
		Assert.True(grave == null);
		Assert.Empty(Host.Exceptions);
	}

	// The shallow grave's gate is locked until the rusty key opens its lock.
	[Fact]
	public void TheRustyKeyOpensTheShallowGraveLockAndThenItsGate ()
	{
		WellShallowGraveGate grave = null;
		LoadIsland(() => {
			grave = ShallowGrave();
			Collectable("Key3", 90f);
		});
		Host.Step();

		// The gate says it is locked and the lock asks for an object. With Key3 carried, the lock
		// opens, the key is used up and the lock's sound plays once.
		Program.ClickOn("ShallowGraveGate");
		Assert.Equal(Localization.getThis_Gate_Appears_Locked(), Feedback);
		Program.ClickOn("tallfence_lock_parta");
		Assert.Equal(Localization.getI_Need_To_Use_An_Object(), Feedback);
		Program.ClickOn("Key3");
		Program.ClickOn("tallfence_lock_parta");
		Assert.True(grave.IsLockOpen && ItemsCarried == 0);
		Assert.Equal(Localization.getPuzzle_TriPuzzle_Lock_Open(), Feedback);
		Assert.Equal(1, grave.Lock.audio.Plays);

		// With the lock open, the gate swings to -97.2 about y within 7 s, and its creak plays
		// once.
		Program.ClickOn("ShallowGraveGate");
		Host.Run(7f);
		AssertTurned(new Vector3(0f, -97.2f, 0f), grave.Gate.transform);
		Assert.Equal(1, grave.GateAudioSource.Plays);
		Assert.Empty(Host.Exceptions);
	}

	// The well's spindle wants its crank; the grate then rises and the key below can be reached.
	[Fact]
	public void TheSmallCrankOnTheSpindleRaisesTheWellGrateAlongItsOwnUp ()
	{
		WellPuzzle well = null;
		WellGrate grate = null;
		BoxCollider keyCollider = null;
		LoadIsland(() => {
			well = Holder<WellPuzzle>("WellPuzzle");
			grate = well.WellGrateScript = new GameObject("WellGrate").AddComponent<WellGrate>();
			// The grate is turned 90 degrees about z, so its own up points along world -x:
			// Quaternion.Euler(0, 0, 90) * Vector3.up is (-1, 0, 0). Rising 1.56 along that moves
			// x from 1 to -0.56, while y and z stay 2 and 3.
			grate.transform.position = new Vector3(1f, 2f, 3f);
			grate.transform.rotation = Quaternion.Euler(0f, 0f, 90f);
			grate.Spindle = Near("WellHolderSpindle", 0f);
			grate.CrankHandle = well.Handle = Collectable("Crank_Small", 40f);
			keyCollider = well.KeyCollider = new GameObject("WellKey").AddComponent<BoxCollider>();
			// The key's collider starts off and is expected on once the crank is fitted.
			keyCollider.enabled = false;
		});
		Host.Step();

		Program.ClickOn("WellHolderSpindle");
		Assert.Equal(Localization.getI_Need_To_Find_An_Object(), Feedback);
		Program.ClickOn("Crank_Small");
		Program.ClickOn("WellHolderSpindle");
		Host.Run(1f);

		// After 1 s the crank hangs from the spindle and both have lost their colliders. The key
		// can be clicked, the WellPuzzle script is destroyed and x has begun to fall below 1.
		Assert.Same(grate.Spindle.transform, grate.CrankHandle.transform.parent);
		Assert.True(grate.Spindle.collider == null && grate.CrankHandle.collider == null);
		Assert.True(keyCollider.enabled && well == null);
		Assert.True(grate.transform.position.x < 0.99f);
		// 25 s more bring the grate to its end position, and its script is destroyed.
		Host.Run(25f);
		AssertAt(new Vector3(1f - 1.56f, 2f, 3f), grate.transform.position);
		Assert.True(grate == null);
		Assert.Empty(Host.Exceptions);
	}

	// The button in the cage does nothing until the cage is open.
	[Fact]
	public void TheOpenedCageLetsTheButtonLightTheLampsAndOpenTheTunnelGate ()
	{
		LoadIsland();
		Host.Step();
		TunnelBuildingPuzzle tunnel = StandAt("TunnelBuildingPuzzle").GetComponent<TunnelBuildingPuzzle>();
		Light bulb = tunnel.TunnelLampsScript.lights[0];
		GameObject glass = tunnel.TunnelLampsScript.lampGlasses[0];
		// Before anything is clicked, the gate light is red and the point light is off.
		Assert.Equal(Color.red, tunnel.TunnelGateLightMat.color);
		Assert.False(tunnel.PLight.enabled);

		// The button does nothing while the cage is shut. Opening the cage turns it to 97.2 about
		// z and removes its collider.
		Program.ClickOn("LeverOnWoodButton");
		Assert.False(tunnel.PressButtonMainLoop);
		Program.ClickOn("LeverOnWoodCage");
		Host.Run(5f);
		Assert.True(tunnel.ButtonCage.collider == null);
		AssertTurned(new Vector3(0f, 0f, 97.2f), tunnel.ButtonCage.transform);

		// With the cage open, 1.1 s after the button is clicked, the button shows red and the
		// point light and first lamp come on with its flicker. The lamp's looping sound starts
		// once and its glass becomes self-lit pale yellow.
		Program.ClickOn("LeverOnWoodButton");
		Host.Run(1.1f);
		Assert.Equal(Color.red, tunnel.ButtonLightMat.color);
		Assert.True(tunnel.PLight.enabled && bulb.enabled && bulb.GetComponent<LightFlicker>().enabled);
		Assert.True(bulb.transform.parent.audio.loop && bulb.transform.parent.audio.Plays == 1);
		Assert.Equal(new Color(1f, 1f, 0.78f), glass.renderer.material.color);
		Assert.Equal("Self-Illumin/Diffuse", glass.renderer.material.shader.name);
		// 2 s later the gate light turns green. 2 s after that the puzzle is complete, and 5 s on
		// the gate stands at -108 about y.
		Host.Run(2f);
		Assert.Equal(Color.green, tunnel.TunnelGateLightMat.color);
		Host.Run(2f);
		Assert.True(tunnel.PuzzleComplete);
		Host.Run(5f);
		AssertTurned(new Vector3(0f, -108f, 0f), tunnel.TunnelGate.transform);
		Assert.True(tunnel == null);
		Assert.Empty(Host.Exceptions);
	}

	// The safe's dial is turned with the arrow keys until it reads the number, which Return sets (its
	// message shows a frame later).
	static void Dial (SafeMechanism safe, params int[] readings)
	{
		foreach (int reading in readings) {
			// If the target is above the current reading the left arrow is held, otherwise the
			// right. For example, after 56 is set the target 77 is higher, so LeftArrow is used.
			KeyCode key = reading > safe.DialReading ? KeyCode.LeftArrow : KeyCode.RightArrow;
			Host.Press(key);
			// The key is held until the reading equals the target, failing after 10 s. Then it is
			// released, Return sets the number, and one step lets the message appear.
			Assert.True(Host.RunUntil(() => safe.DialReading == reading, 10f));
			Host.Release(key);
			Host.Tap(KeyCode.Return);
			Host.Step();
		}
	}

	// The handle refuses a wrong combination and opens the door on the right one.
	[Fact]
	public void TheSafeRefusesAWrongCombinationAndOpensOnTheRightOne ()
	{
		SafeMechanism safe = null;
		LoadIsland(() => {
			// Picking is read inside the build, so the safe shares the level's mouse-look, motor
			// and feedback prefab with the picking script.
			RayCastingAndPicking picking = Picking;
			safe = new GameObject("Safe").AddComponent<SafeMechanism>();
			safe.gameObject.AddComponent<AudioSource>();
			GameObject door = Near("Safe_Door", 90f, safe.gameObject);
			Near("Safe_Handle", 20f, door);
			Near("Safe_Combination", -20f, door);
			safe._hud_Combination = new GameObject("HudCombination");
			safe._hud_Combination.AddComponent<MeshRenderer>();
			safe._combinationText = new GameObject("CombinationText").AddComponent<GUIText>();
			safe._combinationText2 = new GameObject("CombinationText2").AddComponent<GUIText>();
			safe.PuzzleFeedbackTextPrefab = picking.PuzzleFeedbackTextPrefab;
			safe.DoorOpenClip = Host.Clip("SafeDoor", 2f);
			safe.KeyBoardOverlayTexture = GameObject.Find("KeyboardOverlay").guiTexture;
			safe.MouseLook1 = picking.MouseLook1;
			safe.MouseLook2 = picking.MouseLook2;
			safe.CharacterMotorScript = picking.CharacterMotorScript;
			safe.RayCastingAndPickingScript = picking;
			safe.LeaveThisIslandNewScript = GameObject.Find("Pause Menu").GetComponent<LeaveThisIsland_NEW>();
			// The combination is 12, 34, 56 and 78.
			safe.Combination1Goal = 12;
			safe.Combination2Goal = 34;
			safe.Combination3Goal = 56;
			safe.Combination4Goal = 78;
		});
		Host.Step();
		GameObject door = GameObject.Find("Safe_Door"), handle = GameObject.Find("Safe_Handle");

		Program.ClickOn("Safe_Combination");
		// After the first number the feedback ends in "1/4", the pause menu's SafeMechanismOn is
		// set and the player cannot move.
		Dial(safe, 12);
		Assert.Equal(Localization.getPuzzle_Safe_CombinationSet() + " 1/4", Feedback);
		Assert.True(safe.LeaveThisIslandNewScript.SafeMechanismOn && !safe.CharacterMotorScript.canControl);
		Assert.Equal("12", safe._combinationText.text);
		// 77 is dialled instead of 78. All four numbers are set, so control returns, but the
		// combination is wrong and the handle refuses to turn.
		Dial(safe, 34, 56, 77);
		Assert.True(safe.CharacterMotorScript.canControl && !safe.IsCombinationCorrect);
		Program.ClickOn("Safe_Handle");
		Assert.Equal(Localization.getPuzzle_Safe_Wrong_Combination(), Feedback);
		Assert.False(safe.UsingHandle);

		// A second try with the right four numbers removes the dial's collider. The handle then
		// brings in the door-open clip by 6.5 s, and 8 s later the door is at -126 about y.
		Program.ClickOn("Safe_Combination");
		Dial(safe, 12, 34, 56, 78);
		Assert.True(safe.IsCombinationCorrect && GameObject.Find("Safe_Combination").collider == null);
		Program.ClickOn("Safe_Handle");
		Host.Run(6.5f);
		Assert.Same(safe.DoorOpenClip, safe.audio.clip);
		Host.Run(8f);
		AssertTurned(new Vector3(0f, -126f, 0f), door.transform);
		Assert.True(door.collider == null && handle.collider == null && safe == null);
		Assert.Empty(Host.Exceptions);
	}

	// The handle moves nothing while a cog is missing.
	[Fact]
	public void ThreeCogsInPlaceLetTheHandleDriveTheRodAndSaveCheckpoint14 ()
	{
		CogPuzzle cogs = null;
		LoadIsland(() => {
			cogs = Holder<CogPuzzle>("CogPuzzle");
			cogs.Cog1 = Collectable("CogPuzzle_Cog1", -100f);
			cogs.Cog2 = Collectable("CogPuzzle_Cog2", -75f);
			cogs.Cog3 = Collectable("CogPuzzle_Cog3", -50f);
			cogs.Cog4 = new GameObject("CogPuzzle_Cog4");
			cogs.Cog4.AddComponent<rotateobject>();
			Near("CogPuzzle_Cog1_Pivot", 50f);
			Near("CogPuzzle_Cog2_Pivot", 75f);
			Near("CogPuzzle_Cog3_Pivot", 100f);
			cogs.Lid = Near("CogPuzzle_Door", -20f);
			cogs.Handle = Near("CogPuzzle_Handle", 20f);
			cogs.Rod = new GameObject("Rod");
			cogs.Rod.AddComponent<AudioSource>();
			cogs.PuzzleFeedbackTextPrefab = Picking.PuzzleFeedbackTextPrefab;
			cogs.CheckPointReachedPrefab = Host.Prefab("CheckPointReached");
		});
		Host.Step();

		// The lid opens to 68.4 about z in 3.1 s. The handle then reports cog 1 missing; 6.1 s
		// later it is back at rest and the rod has not moved.
		Program.ClickOn("CogPuzzle_Door");
		Host.Run(3.1f);
		Assert.True(cogs.LidUp);
		AssertTurned(new Vector3(0f, 0f, 68.4f), cogs.Lid.transform);
		Program.ClickOn("CogPuzzle_Handle");
		Host.Step();
		Assert.Equal(Localization.getPuzzle_CogPuzzle_Cog1NotInplace(), Feedback);
		Host.Run(6.1f);
		Assert.False(cogs.MoveTheRod);
		AssertTurned(Vector3.zero, cogs.Handle.transform);

		// Each cog is picked up and then clicked onto its pivot; with all three in place nothing
		// is carried.
		for (int i = 1; i <= 3; i++) {
			Program.ClickOn("CogPuzzle_Cog" + i);
			Program.ClickOn("CogPuzzle_Cog" + i + "_Pivot");
		}
		Assert.True(cogs.Cog1InPlace && cogs.Cog2InPlace && cogs.Cog3InPlace && ItemsCarried == 0);
		// Now the handle sets the rod moving and cog 1 turning. 15 s later the rod is at z -1.735
		// and the puzzle is complete, with cog 4's rotateobject off, checkpoint 14 saved with
		// JC14.xml, and the banner shown.
		Program.ClickOn("CogPuzzle_Handle");
		Host.Run(6.1f);
		Assert.True(cogs.MoveTheRod && cogs.Cog1.GetComponent<rotateobject>().enabled);
		Host.Run(15f);
		AssertAt(new Vector3(0f, 0f, -1.735f), cogs.Rod.transform.position);
		Assert.True(cogs.PuzzleComplete && !cogs.Cog4.GetComponent<rotateobject>().enabled);
		Assert.True(GlobalData.Instance.CheckPoint14_Saved && File.Exists(Path.Combine(DataPath, "JC14.xml")));
		Assert.NotNull(GameObject.Find("CheckPointReached(Clone)"));
		Assert.Empty(Host.Exceptions);
	}

	// A candle whose flame and light come on when it is lit.
	static GameObject Candle (int n, float angle)
	{
		// Builds the hierarchy Candle{n}/CandleShaft/Flame/Point light, the path the test later
		// looks up to check the flame and light.
		GameObject candle = Collectable("Candle" + n, angle);
		candle.AddComponent<Candle>();
		GameObject shaft = new GameObject("CandleShaft");
		shaft.transform.parent = candle.transform;
		shaft.AddComponent<MeshRenderer>();
		GameObject flame = new GameObject("Flame");
		flame.transform.parent = shaft.transform;
		flame.AddComponent<ParticleEmitter>();
		new GameObject("Point light").AddComponent<Light>().transform.parent = flame.transform;
		return candle;
	}

	// A holder wants its candle; each candle lit raises the lifter a step.
	[Fact]
	public void SixCandlesOnTheirHoldersRaiseTheLifterAndSaveCheckpoint15 ()
	{
		HeatFan_Puzzle fan = null;
		LoadIsland(() => {
			fan = Holder<HeatFan_Puzzle>("HeatFanPuzzle");
			for (int i = 1; i <= 6; i++) {
				// The numbered fields Candle1 to Candle6 and Candle1Holder to Candle6Holder are
				// set by reflection. Candles sit at -150 to -25 and holders at 30 to 155, 25 apart
				// (i = 1 gives -150 and 30).
				typeof(HeatFan_Puzzle).GetField("Candle" + i).SetValue(fan, Candle(i, -175f + 25f * i));
				typeof(HeatFan_Puzzle).GetField("Candle" + i + "Holder").SetValue(fan, Near("HeatFanCandleHolder" + i, 5f + 25f * i));
			}
			// These are the lifter's four cog scripts, CandleGate_Cogs2 to CandleGate_Cogs5.
			for (int i = 2; i <= 5; i++)
				typeof(HeatFan_Puzzle).GetField("CandleGate_Cogs" + i + "_RotateScript").SetValue(fan, new GameObject("CandleGate_Cogs" + i).AddComponent<rotateobject>());
			fan.SpinnerRotateScript = new GameObject("HeatFan_Spinner").AddComponent<rotateobject>();
			fan.SparkParticleEmitter = new GameObject("Sparks").AddComponent<ParticleEmitter>();
			fan.CandleGate_Lifter = new GameObject("CandleGate_Lifter");
			fan.CheckPointReachedPrefab = Host.Prefab("CheckPointReached");
		});
		Host.Step();

		// A holder clicked with nothing carried asks for an object. With Candle1 carried, clicking
		// its holder places and lights it.
		Program.ClickOn("HeatFanCandleHolder1");
		Assert.Equal(Localization.getI_Need_To_Find_An_Object(), Feedback);
		Program.ClickOn("Candle1");
		Program.ClickOn("HeatFanCandleHolder1");
		Host.Step();
		// The placed candle loses its collider and its Candle script, its flame emits and its
		// light is on. Sparks start, the spinner turns at -0.75 and cog 2 at 0.75.
		Assert.True(fan.Candle1.collider == null && fan.Candle1.GetComponent<Candle>() == null);
		Transform flame = fan.Candle1.transform.Find("CandleShaft/Flame");
		Assert.True(flame.particleEmitter.emit && flame.Find("Point light").light.enabled);
		Assert.True(fan.SparkParticleEmitter.emit);
		Assert.Equal(-0.75f, fan.SpinnerRotateScript.RotateYSpeed);
		Assert.Equal(0.75f, fan.CandleGate_Cogs2_RotateScript.RotateYSpeed);
		Host.Run(10f);
		// 10 s after the first candle the lifter is at y 7.32. After the other five it is at 8.6,
		// 1.28 higher in all, compared to three decimal places.
		Assert.Equal(7.32f, fan.CandleGate_Lifter.transform.position.y, 3);

		for (int i = 2; i <= 6; i++) {
			Program.ClickOn("Candle" + i);
			Program.ClickOn("HeatFanCandleHolder" + i);
		}
		Host.Run(10f);
		Assert.True(fan.PuzzleComplete);
		Assert.Equal(8.6f, fan.CandleGate_Lifter.transform.position.y, 3);
		Assert.True(GlobalData.Instance.CheckPoint15_Saved && File.Exists(Path.Combine(DataPath, "JC15.xml")));
		Assert.NotNull(GameObject.Find("CheckPointReached(Clone)"));
		Assert.Empty(Host.Exceptions);
	}

	// Brennan's Folly: its holder, with the sign.
	static BrennansFollyPuzzle BrennansFolly ()
	{
		BrennansFollyPuzzle folly = Holder<BrennansFollyPuzzle>("BrennansFollyPuzzle");
		folly.BrennansSign = Near("BrennansSign", 0f);
		folly.CheckPointReachedPrefab = Host.Prefab("CheckPointReached");
		return folly;
	}

	static void Turn (string disk, int times)
	{
		for (int i = 0; i < times; i++) {
			Program.ClickOn(disk);
			Host.Run(1.1f);
		}
	}

	// The semaphore case is locked until the copper key opens it; its disks turn once it is up.
	[Fact]
	public void TheCopperKeyOpensTheSemaphoreCaseWhoseDisksSetRightSaveCheckpoint16 ()
	{
		BrennansFollyPuzzle folly = null;
		SemaphoreCase semaphore = null;
		LoadIsland(() => {
			folly = BrennansFolly();
			semaphore = new GameObject("SemaphoreCase").AddComponent<SemaphoreCase>();
			Near("SemaphoreLid", -30f, semaphore.gameObject);
			// The four disks sit at 25 to 100 degrees. Goals are set for disks 1, 2 and 4, and
			// disk 3 is not turned in this test.
			for (int i = 1; i <= 4; i++) Near("SemaphoreDisk" + i, 25f * i, semaphore.gameObject);
			semaphore.Disk1Goal = 1;
			semaphore.Disk2Goal = 2;
			semaphore.Disk4Goal = 1;
			semaphore.PuzzleFeedbackTextPrefab = Picking.PuzzleFeedbackTextPrefab;
			Collectable("Key2", -90f);
		});
		Host.Step();

		// While the lid is locked it says so, and a disk click leaves Disk1Index at 0.
		Program.ClickOn("SemaphoreLid");
		Assert.Equal(Localization.getThis_Lid_Appears_Locked(), Feedback);
		Turn("SemaphoreDisk1", 1);
		Assert.Equal(0, semaphore.Disk1Index);
		// Key2 opens the lid to 162 about z within 4.1 s. The folly records the key as used and it
		// is no longer carried.
		Program.ClickOn("Key2");
		Program.ClickOn("SemaphoreLid");
		Host.Run(4.1f);
		Assert.True(semaphore.LidUp && folly.SemaphoreCase_Key2_Used && ItemsCarried == 0);
		AssertTurned(new Vector3(0f, 0f, 162f), GameObject.Find("SemaphoreLid").transform);

		// Disk 1 once and disk 2 twice are not enough. One turn of disk 4 completes both the
		// semaphore and the folly and saves checkpoint 16 with GameItems16.xml.
		Turn("SemaphoreDisk1", 1);
		Turn("SemaphoreDisk2", 2);
		Assert.False(semaphore.PuzzleComplete);
		Turn("SemaphoreDisk4", 1);
		Assert.True(semaphore.PuzzleComplete && folly.PuzzleComplete);
		AssertTurned(new Vector3(0f, 90f, 0f), GameObject.Find("SemaphoreDisk2").transform);
		Assert.Equal(Localization.getPuzzle_Sundial_Distant_Click(), Feedback);
		Assert.True(GlobalData.Instance.CheckPoint16_Saved && File.Exists(Path.Combine(DataPath, "GameItems16.xml")));
		Assert.NotNull(GameObject.Find("CheckPointReached(Clone)"));
		Assert.Empty(Host.Exceptions);
	}

	// Brennan's sign, the stone store and the metal box.
	[Fact]
	public void TheSignTurnsOverAndTheStoneStoreAndMetalBoxOpenAndClose ()
	{
		BrennansFollyPuzzle folly = null;
		MetalBoxMechanism box = null;
		StoneStore store = null;
		LoadIsland(() => {
			folly = BrennansFolly();
			box = folly.gameObject.AddComponent<MetalBoxMechanism>();
			box.Door = Near("Metal Box Door", 60f);
			store = Near("StoneStoreLid", -60f).AddComponent<StoneStore>();
		});
		Host.Step();
		// The sign's starting position. It sinks 0.15 in the first 4 s, and by 13.2 s it is
		// flipped 180 about x, back at this height, with its collider removed.
		Vector3 signAt = folly.BrennansSign.transform.position;

		Program.ClickOn("BrennansSign");
		Host.Run(4f);
		AssertAt(signAt - new Vector3(0f, 0.15f, 0f), folly.BrennansSign.transform.position);
		Host.Run(9.2f);
		AssertTurned(new Vector3(180f, 0f, 0f), folly.BrennansSign.transform);
		AssertAt(signAt, folly.BrennansSign.transform.position);
		Assert.True(folly.BrennansSign.collider == null);

		// The stone store lid toggles, opening to 68.4 about z and then closing back to no
		// rotation, taking 3.1 s each way.
		Program.ClickOn("StoneStoreLid");
		Host.Run(3.1f);
		Assert.True(store.LidUp);
		AssertTurned(new Vector3(0f, 0f, 68.4f), store.transform);
		Program.ClickOn("StoneStoreLid");
		Host.Run(3.1f);
		Assert.False(store.LidUp);
		AssertTurned(Vector3.zero, store.transform);

		// The metal box door swings to 108 about y within 3.4 s and sets StoreLidUp.
		Program.ClickOn("Metal Box Door");
		Host.Run(3.4f);
		Assert.True(box.StoreLidUp);
		AssertTurned(new Vector3(0f, 108f, 0f), box.Door.transform);
		Assert.Empty(Host.Exceptions);
	}

	// The latches are stuck until the bronze key frees them, and a gate stays shut until its latch is up.
	[Fact]
	public void TheBronzeKeyFreesTheLatchesSoTheFollyAndSemaphoreGatesOpen ()
	{
		BrennansFollyPuzzle folly = null;
		FollyGate follyGate = null;
		SemaphoreGate semaphoreGate = null;
		LoadIsland(() => {
			folly = BrennansFolly();
			follyGate = new GameObject("FollyGate").AddComponent<FollyGate>();
			follyGate.Gate = Near("Folly_Gate", 30f, follyGate.gameObject);
			// Each latch is a child of its gate, and each gate is a child of its own holder.
			follyGate.Latch = Near("Folly_Latch", 60f, follyGate.Gate);
			follyGate.BridgetCrossCollider = Near("StBrigidCross_21", 150f).GetComponent<BoxCollider>();
			follyGate.MetalBoxDoorCollider = Near("Metal Box Door", 180f).GetComponent<BoxCollider>();
			// Both colliders start disabled; opening the folly gate is expected to enable them.
			follyGate.BridgetCrossCollider.enabled = follyGate.MetalBoxDoorCollider.enabled = false;
			semaphoreGate = new GameObject("SemaphoreGate").AddComponent<SemaphoreGate>();
			semaphoreGate.Gate = Near("Semaphore_Gate", -30f, semaphoreGate.gameObject);
			semaphoreGate.Latch = Near("Semaphore_Latch", -60f, semaphoreGate.Gate);
			Collectable("Key1", -120f);
		});
		Host.Step();

		// The gate is closed and the latch is stuck. With Key1 carried, the latch turns to -198
		// about z, the folly is unlocked and the key is used up.
		Program.ClickOn("Folly_Gate");
		Assert.Equal(Localization.getPuzzle_WoodenGate_Closed(), Feedback);
		Program.ClickOn("Folly_Latch");
		Assert.Equal(Localization.getThis_Latch_Appears_Stuck(), Feedback);
		Program.ClickOn("Key1");
		Program.ClickOn("Folly_Latch");
		Host.Run(2f);
		Assert.True(folly.GateUnLocked && folly.GateKey_Key1_Used && ItemsCarried == 0);
		AssertTurned(new Vector3(0f, 0f, -198f), follyGate.Latch.transform);
		Program.ClickOn("Folly_Gate");
		Assert.True(follyGate.Gate.collider == null);
		Assert.True(follyGate.BridgetCrossCollider.enabled && follyGate.MetalBoxDoorCollider.enabled);

		// The semaphore latch is clicked with no key carried, after Key1 has gone into the folly
		// latch.
		Program.ClickOn("Semaphore_Latch");
		Host.Run(2f);
		Program.ClickOn("Semaphore_Gate");
		Host.Run(5f);
		AssertTurned(new Vector3(0f, -90f, 0f), follyGate.Gate.transform);
		AssertTurned(new Vector3(0f, -90f, 0f), semaphoreGate.Gate.transform);
		// 3 s after both gates reach -90 about y, both scripts have been destroyed. Clicking the
		// latches afterwards must throw nothing.
		Host.Run(3f);
		Assert.True(follyGate == null && semaphoreGate == null);
		Program.ClickOn("Folly_Latch");
		Program.ClickOn("Semaphore_Latch");
		Assert.Empty(Host.Exceptions);
	}

	// The wooden gates, the generic one with its camera fly-by in a new game.
	[Fact]
	public void AWoodenGateOpensOnceItsLatchIsUpAndTheGenericOneFliesTheCameraBy ()
	{
		GenericWoodenGate generic = null;
		WoodenGatePuzzle wooden = null;
		SlowTrack track = null;
		LoadIsland(() => {
			RayCastingAndPicking picking = Picking;
			track = GameObject.Find("Cutscene Camera").GetComponent<SlowTrack>();
			// The level's SlowTrack is wired by hand to the picking script's camera, mouse-look,
			// motor and crosshair fader, and to the pause menu's script.
			track.CutSceneCamera = track.camera;
			track.PlayerCamera = picking.Camera;
			track.MouseLook1 = picking.MouseLook1;
			track.MouseLook2 = picking.MouseLook2;
			track.CharacterMotorScript = picking.CharacterMotorScript;
			track.RayCastingAndPickingScript = picking;
			track.LeaveThisIslandScript = GameObject.Find("Pause Menu").GetComponent<LeaveThisIsland_NEW>();
			track.CrosshairFaderTextureBool = picking.FadeTextureBoolScript;
			generic = new GameObject("GenericGate").AddComponent<GenericWoodenGate>();
			// The latch is a child of the gate, which is a child of GenericGate, and
			// CameraTrackPivot is another child of GenericGate. The fly-by is set to stay 6 units
			// behind for 4 s.
			Near("Generic_Wooden_Latch", 60f, Near("Generic_Wooden_Gate", 30f, generic.gameObject));
			new GameObject("CameraTrackPivot").transform.parent = generic.transform;
			generic.CameraTrack = true;
			generic.DistanceBehind = 6f;
			generic.Duration = 4f;
			wooden = Holder<WoodenGatePuzzle>("WoodenGate1");
			wooden.Gate = Near("Gate_Wooden_Gate", -30f, wooden.gameObject);
			wooden.Latch = Near("Gate_Wooden_Latch", -60f, wooden.Gate);
		});
		Host.Step();

		// The plain wooden gate stays closed until its latch is clicked, then opens to -90 about y
		// within 5 s. 3.1 s later the level's WoodenGate1 object has been removed.
		Program.ClickOn("Gate_Wooden_Gate");
		Assert.Equal(Localization.getPuzzle_WoodenGate_Closed(), Feedback);
		Program.ClickOn("Gate_Wooden_Latch");
		Program.ClickOn("Gate_Wooden_Gate");
		Host.Run(5f);
		AssertTurned(new Vector3(0f, -90f, 0f), wooden.Gate.transform);
		Host.Run(3.1f);
		Assert.Null(GameObject.Find("WoodenGate1"));

		// Opening the generic gate hands its pivot to the track. At 0.2 s the cutscene camera has
		// taken over; by 4.2 s, past the 4 s Duration, the player camera and control are back.
		Program.ClickOn("Generic_Wooden_Latch");
		Program.ClickOn("Generic_Wooden_Gate");
		Assert.Same(generic.CamTrackPivot, track.ObjectToTrack);
		Host.Run(0.2f);
		Assert.True(track.CutSceneCamera.enabled && !track.PlayerCamera.enabled && !track.CharacterMotorScript.canControl);
		Host.Run(4f);
		Assert.True(track.PlayerCamera.enabled && track.CharacterMotorScript.canControl);
		AssertTurned(new Vector3(0f, -90f, 0f), generic.Gate.transform);
		Assert.True(generic.Gate.collider == null && generic.Latch.collider == null);
		Assert.Empty(Host.Exceptions);
	}
}
