/*
 * Plays the island's middle puzzles through end to end in the Island level by sending the game
 * clicks, key presses, camera aim and forward walking. Each test then checks the feedback text,
 * the puzzle components' flags, the saved checkpoint files and the final transforms. Each test
 * calls LoadIsland, sometimes with a callback that builds or rewires puzzle objects, and then
 * steps the host once so those objects start before any input arrives. The helpers place colliders
 * relative to Eye and Facing, so every distance depends on where and how the player starts.
 * Checkpoint tests set a GlobalData start flag before loading and look for GameItemsN.xml under
 * DataPath.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The puzzles from the sextant to the dock generator, solved from the player's aim, clicks, keys and steps, in the Island level from the
// Player's loader: beside the level's puzzles, or with a puzzle's objects built in the test.
public class PuzzlesMiddleTests : GameTest
{
	// The way the player faces when a new game starts (ProcessCheckPoints)
	static readonly Quaternion Facing = new Quaternion(0f, 0.9f, 0f, -0.4f).Normalized();

	/// <summary>
	/// Creates a named object with a 0.3-unit box collider, so a click or ray aimed at its position
	/// can hit it, and an empty MeshRenderer. Assigning the parent after the position keeps the
	/// world position, not the local one.
	/// </summary>
	static GameObject At (string name, Vector3 position, GameObject parent = null)
	{
		GameObject go = new GameObject(name);
		go.transform.position = position;
		if (parent != null) go.transform.parent = parent.transform;
		go.AddComponent<BoxCollider>().size = Vector3.one * 0.3f;
		go.AddComponent<MeshRenderer>();
		return go;
	}

	// A trigger on the ground, this far ahead of the player.
	static T Plate<T> (string name, float ahead) where T : Component
	{
		GameObject go = new GameObject(name);
		// Facing rotates only about y, so Facing * (0, 0, ahead) stays level and the plate keeps y
		// = 5.2. For example, ahead = 1.5 puts it 1.5 units straight ahead of the starting eye
		// point.
		go.transform.position = new Vector3(Eye.x, 5.2f, Eye.z) + Facing * new Vector3(0f, 0f, ahead);
		BoxCollider box = go.AddComponent<BoxCollider>();
		box.size = Vector3.one * 0.6f;
		// As a trigger the plate does not block the player, who walks into it and sets off its
		// trigger callbacks.
		box.isTrigger = true;
		return go.AddComponent<T>();
	}

	/// <summary>
	/// Looked up by name on every access, so it always resolves in the level that is loaded now.
	/// </summary>
	static RayCastingAndPicking Picking { get { return GameObject.Find("__Player Logic").GetComponent<RayCastingAndPicking>(); } }

	static GameObject FeedbackPrefab { get { return Picking.PuzzleFeedbackTextPrefab; } }

	/// <summary>
	/// GameObject.Find returns null when no FeedbackText exists yet, so reading this before any
	/// feedback has spawned throws.
	/// </summary>
	static string Feedback { get { return GameObject.Find("FeedbackText").guiText.text; } }

	// Walks forward (W), facing as a new game starts, until the condition holds; the keys are read half a second after the level starts.
	static void WalkUntil (System.Func<bool> arrived)
	{
		GameObject.Find("Player").transform.rotation = Facing;
		// 0.6 s covers the half second before keys are read, so the W press is not lost.
		Host.Run(0.6f);
		Host.Press(KeyCode.W);
		// Fails the test if the condition is not met within 3 s of walking.
		Assert.True(Host.RunUntil(arrived, 3f));
		Host.Release(KeyCode.W);
		Host.Run(0.1f);
	}

	static void Aim (Vector3 target)
	{
		// The camera is turned first and then stepped once, so the next frame's picking sees the
		// new aim.
		Camera.main.transform.LookAt(target);
		Host.Step();
	}

	static void AssertRan ()
	{
		// All caught exceptions are joined one per line into the failure message, so every one
		// shows, not only the first.
		Assert.True(Host.Exceptions.Count == 0, string.Join("\n", Host.Exceptions));
	}

	// The sextant and its plinth
	static Sextant_A_Puzzle SextantPuzzle ()
	{
		Sextant_A_Puzzle sextant = Add<Sextant_A_Puzzle>("SextantAPuzzle");
		sextant.SextantPrefab = Host.Prefab("Sextant_Puzzle");
		sextant.RightHand = GameObject.Find("RightHand");
		sextant._playerAnimationsScript = Picking.PlayerAnimationsScript;
		sextant.PuzzleFeedbackTextPrefab = FeedbackPrefab;
		// The plinth trigger sits 1.5 units ahead, inside WalkUntil's 3 s walk.
		Plate<SextantPlinthTriggers>("SextantPlinth", 1.5f);
		GameObject found = Collectable("Sextant", -40f);
		// Gives the found sextant two child renderers named Sextant Body and Sextant Pointer.
		foreach (string part in new[] { "Sextant Body", "Sextant Pointer" })
			new GameObject(part).AddComponent<MeshRenderer>().transform.parent = found.transform;
		return sextant;
	}

	[Fact]
	public void TheSextantPickedUpComesToHandOnThePlinth ()
	{
		Sextant_A_Puzzle sextant = null;
		LoadIsland(() => sextant = SextantPuzzle());
		Host.Step();

		Program.ClickOn("Sextant");
		Assert.True(sextant.SextantFound);
		// The sextant is picked up first, so reaching the plinth should bring the puzzle sextant
		// into the right hand.
		WalkUntil(() => sextant.OnPlinth);

		Transform inHand = GameObject.Find("SextantPuzzle").transform;
		Assert.Equal("RightHand", inHand.parent.name);
		Assert.Equal(Vector3.zero, inHand.localPosition);
		AssertRan();
	}

	[Fact]
	public void OnThePlinthWithoutTheSextantAnItemIsMissingAndABarrelRollingOffLeavesThePlayerOnIt ()
	{
		Sextant_A_Puzzle sextant = null;
		GameObject barrel = null;
		LoadIsland(() => {
			sextant = SextantPuzzle();
			barrel = new GameObject("Barrel");
			// The barrel starts inside the plinth trigger and has a Rigidbody, so it takes part in
			// the trigger's enter and exit events.
			barrel.transform.position = GameObject.Find("SextantPlinth").transform.position;
			barrel.AddComponent<BoxCollider>().size = Vector3.one * 0.2f;
			barrel.AddComponent<Rigidbody>();
		});
		Host.Step();

		WalkUntil(() => sextant.OnPlinth);
		Assert.Equal("Missing an item", Feedback);
		// Moving the barrel 3 units aside makes it leave the trigger while the player is still on
		// it. The click that follows must still bring out the sextant.
		barrel.transform.position += Vector3.right * 3f;
		Host.Step();
		Program.ClickOn("Sextant");
		Host.Step();

		Assert.NotNull(GameObject.Find("SextantPuzzle"));
		AssertRan();
	}

	// The second bridge's handle
	[Fact]
	public void TheHandlePutOnItsPivotSwingsTheSecondBridgeRoundAndSavesCheckpoint7 ()
	{
		// Set before loading so the level starts as a new game.
		GlobalData.Instance.CheckPoint0_Started = true;
		LoadIsland();
		Host.Step();
		GameObject holder = StandAt("Bridge2Puzzle");
		Bridge2_Puzzle bridge = holder.GetComponent<Bridge2_Puzzle>();
		Bridge2_Rotator rotator = holder.GetComponent<Bridge2_Rotator>();

		// Pick up the handle, put it on its pivot, then click it again to turn it.
		Program.ClickOn("Bridge2_Handle");
		Program.ClickOn("Bridge2HandlePivot");
		Program.ClickOn("Bridge2_Handle");
		Host.Run(0.5f);
		Assert.Equal(Localization.getPuzzle_Bridge2_Complete(), Feedback);
		Assert.True(File.Exists(Path.Combine(DataPath, "GameItems7.xml")) && GlobalData.Instance.CheckPoint7_Saved);
		// Once the handle has been used its collider is gone, so it cannot be clicked again.
		Assert.Null(bridge.Handle.collider);
		// Waits up to 30 s for the swing to end, then 2 s more before the angles are read.
		Assert.True(Host.RunUntil(() => !rotator.Rotating, 30f));
		Host.Run(2f);

		Assert.InRange(rotator.TopTransform.eulerAngles.y, 103f, 110f);
		Assert.NotEqual(0f, rotator.Cog1Transform.eulerAngles.y);
		AssertRan();
	}

	// The thread and the oar go on the spindle where the checkpoint loader puts them
	[Fact]
	public void TheThreadAndOarOnTheSpindleTurnedSixTimesOpenTheCaveDoorAndSaveCheckpoint8 ()
	{
		GlobalData.Instance.CheckPoint0_Started = true;
		LoadIsland();
		Host.Step();
		CaveDoor_Puzzle puzzle = StandAt("CaveDoorPuzzle").GetComponent<CaveDoor_Puzzle>();
		CaveDoorMechanism mechanism = puzzle.CaveDoorMechanismScript;

		Program.ClickOn("WoodenLifterThread");
		Program.ClickOn("WoodenLifterTop");
		// With the thread on the top but no oar, the thread click should report a missing object.
		Program.ClickOn("WoodenLifterThread");
		Assert.Equal(Localization.getI_Need_To_Find_An_Object(), Feedback);
		Program.ClickOn("BrokenOar");
		Program.ClickOn("WoodenLifterThread");
		Assert.True(puzzle.IsThreadInPlace && puzzle.IsBrokenOarInPlace);
		// Each click turns the mechanism one step over 5.1 s. The door's z angle rises 9 degrees
		// per turn and the pole's falls by the same amount, so after turn 6 the door is at 54 and
		// the pole at 306, checked to one decimal.
		for (int turn = 1; turn <= 6; turn++) {
			Program.ClickOn("WoodenLifterThread");
			Host.Run(5.1f);
			if (turn == 1) Assert.Equal(Localization.getPuzzle_CaveDoor_Mechanism(), Feedback);
			Assert.Equal(9f * turn, mechanism.Door.transform.eulerAngles.z, 1);
			Assert.Equal(360f - 9f * turn, mechanism.Pole.transform.eulerAngles.z, 1);
		}

		Assert.True(puzzle.PuzzleComplete);
		Assert.InRange(mechanism.Carriage.transform.position.y, 0.28f, 0.29f);
		// The cave colliders' parent is destroyed when the door opens.
		Assert.Null(GameObject.Find("CaveCollidersParent"));
		Assert.Null(GameObject.Find("BrokenOar").collider);
		Assert.True(File.Exists(Path.Combine(DataPath, "GameItems8.xml")) && GlobalData.Instance.CheckPoint8_Saved);
		// A further 5.1 s lets the bridge gate swing to about 270 degrees.
		Host.Run(5.1f);
		Assert.InRange(puzzle.BridgeGateGO.transform.eulerAngles.y, 269f, 271f);
		AssertRan();
	}

	// Generator 2, its street lamp and the four puzzle gates it lights, and the plinth beside it
	static void StartGenerator2 ()
	{
		// Pick up the jerry can, use it on the generator, wind the handle, then give the engine 5
		// s.
		Program.ClickOn("Generator Jerry Can 2");
		Program.ClickOn("Old Generator 2");
		WindTheHandler();
		Host.Run(5f);
	}

	[Fact]
	public void Generator2WoundUpLightsTheLampAndThePuzzleGatesAndSavesCheckpoint9 ()
	{
		GlobalData.Instance.CheckPoint0_Started = true;
		LoadIsland();
		Host.Step();
		Generator_Puzzle2 generator = StandAt("GeneratorPuzzle2").GetComponent<Generator_Puzzle2>();

		Program.ClickOn("Old Generator 2");
		Assert.Equal(Localization.getI_Need_To_Find_An_Object(), Feedback);
		// The failed click must not create any winding handler.
		Assert.Empty(Object.FindObjectsOfType(typeof(CirclularHandler)));
		StartGenerator2();

		Assert.True(generator.PuzzleComplete && generator.GeneratorScript.Running);
		Assert.True(generator.EngineRunningSound.isPlaying);
		Assert.True(File.Exists(Path.Combine(DataPath, "GameItems9.xml")) && GlobalData.Instance.CheckPoint9_Saved);
		Assert.True(GameObject.Find("StreetLamp").GetComponent<SpinnerLights>().BulbLight.enabled);
		PuzzleGate_Gate gate4 = GameObject.Find("PuzzleGate_Frame4").GetComponent<PuzzleGate_Gate>();
		Assert.True(gate4.Light.enabled);
		// Gate 4's light material is expected to turn red once the power is on.
		Assert.Equal(Color.red, gate4.LightMaterial.color);
		AssertRan();
	}

	// Played on from checkpoint 8: the walk from the cave door climbs the slope to generator 2, within reach of its parts
	[Fact]
	public void FromCheckpoint8TheWalkUpToGenerator2ReachesItsParts ()
	{
		GlobalData.Instance.CheckPoint8_Started = true;
		LoadIsland();
		Host.Step();
		Transform player = GameObject.Find("Player").transform, generator = GameObject.Find("GeneratorPuzzle2").transform;
		Vector3 way = generator.position - player.position;
		// The y part of the direction is zeroed so the player faces the generator level, with no
		// pitch.
		player.rotation = Quaternion.LookRotation(new Vector3(way.x, 0f, way.z), Vector3.up);
		Host.Run(0.6f);
		Host.Press(KeyCode.W);
		// Allows up to 80 s of walking to come within 0.2 units of the generator's position.
		Assert.True(Host.RunUntil(() => Vector3.Distance(player.position, generator.position) < 0.2f, 80f));
		Host.Release(KeyCode.W);
		Host.Run(0.1f);

		StartGenerator2();
		Assert.True(generator.GetComponent<Generator_Puzzle2>().PuzzleComplete);
		AssertRan();
	}

	[Fact]
	public void TheFourOrnateStonesOnThePoweredPlinthOpenTheFourGatesAndSaveCheckpoint10 ()
	{
		GlobalData.Instance.CheckPoint0_Started = true;
		LoadIsland();
		Host.Step();
		PuzzleGatePuzzle gates = StandAt("PuzzleGates").GetComponent<PuzzleGatePuzzle>();

		Program.ClickOn("PuzzleGatePlinth_Top");
		// Before generator 2 runs, the plinth reports that there is no power.
		Assert.Equal(Localization.getPuzzle_PuzzleGates_NoElec(), Feedback);
		for (int i = 1; i <= 4; i++) Program.ClickOn("PuzzleGatePieces_" + i);
		StartGenerator2();
		// The first plinth click places one stone. After 12.5 s its collider is gone and only gate
		// 1 is open.
		Program.ClickOn("PuzzleGatePlinth_Top");
		Host.Run(12.5f);
		Assert.Null(gates.Piece1.collider);
		Assert.True(gates.Gate1.OpenGate && !gates.Gate2.OpenGate);
		// Three more clicks place the rest, and the test waits up to 40 s for completion.
		for (int i = 2; i <= 4; i++) Program.ClickOn("PuzzleGatePlinth_Top");
		Assert.True(Host.RunUntil(() => gates.PuzzleComplete, 40f));
		Host.Run(0.5f);

		Assert.Equal(Localization.getAchievement18(), Feedback);
		Assert.True(AchievementData.Instance.SO_MANY_GATES);
		Assert.True(File.Exists(Path.Combine(DataPath, "GameItems10.xml")) && GlobalData.Instance.CheckPoint10_Saved);
		Host.Run(10f);
		Assert.InRange(gates.Gate4.Gate.transform.eulerAngles.y, 273f, 274f);
		Assert.Equal(Color.green, gates.Gate4.Light.color);
		// Adding 0.5 before the modulo accepts an angle within half a degree of 0 on either side
		// of the wrap. For example, 359.7 becomes 0.2.
		Assert.InRange((gates.PlinthTop.transform.eulerAngles.y + 0.5f) % 360f, 0f, 1f);
		AssertRan();
	}

	// Three plates one after another ahead of the player, each with its wooden top beside it
	static TriPuzzle Tri ()
	{
		TriPuzzle tri = Add<TriPuzzle>("TriPuzzle");
		tri.PuzzleFeedbackTextPrefab = FeedbackPrefab;
		tri.CheckPointReachedPrefab = Host.Prefab("CheckPointReached");
		tri.Gate = new GameObject("TriPuzzle_Gate");
		// Each plinth has its own target angle, and a top counts as aligned within 3 degrees of
		// it.
		tri.Plinth1PuzzleAngle = 60f;
		tri.Plinth2PuzzleAngle = 90f;
		tri.Plinth3PuzzleAngle = 30f;
		tri.AngleTolerance = 3f;
		for (int i = 1; i <= 3; i++) {
			// Plates lie 1.5, 4 and 6.5 units ahead, in walking order.
			TriPuzzlePlayerTrigger plate = Plate<TriPuzzlePlayerTrigger>("FootPlate" + i, 2.5f * i - 1f);
			plate.gameObject.AddComponent<MeshRenderer>();
			// Each top stands 0.9 units to the side of its plate, at eye height.
			GameObject top = At("TriAngle_Top" + i, Eye + Facing * new Vector3(0.9f, 0f, 2.5f * i - 1f));
			top.AddComponent<AudioSource>().clip = Host.Clip("TriTopCreak", 1f);
			plate.TurnTriTopScript = top.AddComponent<TurnTriTop>();
			plate.TurnTriTopScript.Pivot = top;
			plate.TurnTriTopScript.RotationSpeed = 45f;
			// Sets the public fields PlinthTop1 to PlinthTop3 by name through reflection. If a
			// field with that name is missing, GetField returns null and this line throws.
			typeof(TriPuzzle).GetField("PlinthTop" + i).SetValue(tri, top);
		}
		return tri;
	}

	static TurnTriTop Top (int i) { return GameObject.Find("TriAngle_Top" + i).GetComponent<TurnTriTop>(); }

	[Fact]
	public void TheThreeWoodenTopsTurnedFromTheirPlatesOpenTheGateAndSaveCheckpoint12 ()
	{
		TriPuzzle tri = null;
		GameObject gate = null;
		LoadIsland(() => {
			// Set inside the callback, before the level's objects start.
			GlobalData.Instance.CheckPoint0_Started = true;
			tri = Tri();
			gate = tri.Gate;
		});
		Host.Step();

		// Clicking a top while off every plate reports that it is not working.
		Program.ClickOn("TriAngle_Top1");
		Assert.Equal(Localization.getTriTop_NotWorking(), Feedback);
		for (int i = 1; i <= 3; i++) {
			// WalkUntil resets the facing each time, so the player walks on from the current spot
			// to the next plate along the same line.
			WalkUntil(() => Top(i).PlayerOnPlate);
			Aim(Top(i).transform.position);
			Host.Press(KeyCode.RightArrow);
			// Holds the right arrow until the matching Plinth{i}Aligned field turns true, for up
			// to 5 s.
			Assert.True(Host.RunUntil(() => (bool)typeof(TriPuzzle).GetField("Plinth" + i + "Aligned").GetValue(tri), 5f));
			Host.Release(KeyCode.RightArrow);
			Host.Run(0.2f);
			// Once the player stands on plate 2, plate 1 no longer counts the player on it or the
			// hand over its top.
			if (i == 2) Assert.False(Top(1).PlayerOnPlate || Top(1).IsHandOverWoodenTop);
		}
		Host.Run(0.5f);
		Assert.Contains(Localization.getPuzzle_TriPuzzle_Complete(), Host.ScreenTexts());
		Assert.True(File.Exists(Path.Combine(DataPath, "GameItems12.xml")) && GlobalData.Instance.CheckPoint12_Saved);
		Host.Run(7f);

		Assert.InRange(gate.transform.eulerAngles.y, 287f, 289f);
		// The TriPuzzle object is gone once the puzzle completes.
		Assert.Null(GameObject.Find("TriPuzzle"));
		AssertRan();
	}

	[Fact]
	public void ATopHeldTurningStopsWhenThePlayerLooksAwayAndItsKeyHintGoes ()
	{
		LoadIsland(() => Tri());
		Host.Step();
		WalkUntil(() => Top(1).PlayerOnPlate);
		Aim(Top(1).transform.position);
		Host.Press(KeyCode.RightArrow);
		Host.Run(0.5f);
		Assert.True(GameObject.Find("KeyboardOverlay").GetComponent<FadeKeyboardOverlay>().ShowTexture);

		// Aiming up and away takes the top out of view while the right arrow is still held.
		Aim(Eye + new Vector3(0f, 5f, 1f));
		float angle = Top(1).transform.eulerAngles.y;
		Host.Run(1f);

		// The top's angle must not change over that second, and the key hint must go.
		Assert.Equal(angle, Top(1).transform.eulerAngles.y);
		Assert.False(GameObject.Find("KeyboardOverlay").GetComponent<FadeKeyboardOverlay>().ShowTexture);
		AssertRan();
	}

	// The gramophone
	[Fact]
	public void TheRecordOnTheTurntableWoundUpPlaysWhenSwitchedOn ()
	{
		Gramaphone_A_Puzzle gramophone = null;
		AudioSource music = null;
		LoadIsland(() => {
			// The component is added to the level's existing GramaphonePuzzle object, which the
			// helper objects are then placed around.
			gramophone = GameObject.Find("GramaphonePuzzle").AddComponent<Gramaphone_A_Puzzle>();
			gramophone.PuzzleFeedbackTextPrefab = FeedbackPrefab;
			GameObject body = Near("gramaphoneBody", 0f);
			body.AddComponent<GramaphoneRecord>();
			music = body.AddComponent<AudioSource>();
			music.clip = Host.Clip("Gramophone", 60f);
			Near("gramaphoneTurnTable", 20f);
			Near("gramaphoneWinder", -20f).AddComponent<Item>();
			Near("gramaphoneOn", -40f).AddComponent<Item>();
			Collectable("VinylRecord Complete", 60f);
		});
		Host.Step();

		Program.ClickOn("gramaphoneOn");
		// Switching on before a record is placed and the winder is wound gives the winding
		// message.
		Assert.Equal(Localization.getGramaphone_Needs_Winding(), Feedback);
		Program.ClickOn("VinylRecord Complete");
		Program.ClickOn("gramaphoneTurnTable");
		Assert.True(gramophone.IsVinylRecordInPlace);
		Program.ClickOn("gramaphoneWinder");
		WindTheHandler();
		// Winding is expected to leave the puzzle ready to play with IsGramaphoneWoundUp false,
		// and no music yet.
		Assert.True(gramophone.ReadyToPlay && !gramophone.IsGramaphoneWoundUp);
		Assert.False(music.isPlaying);
		Program.ClickOn("gramaphoneOn");
		Host.Run(0.5f);

		Assert.True(music.isPlaying);
		Assert.True(AchievementData.Instance.SWEET_MUSIC);
		Assert.Equal(Localization.getAchievement8(), Feedback);
		// Switching off and on again stops and restarts the music. The achievement count stays at
		// 1, so playing again gives no second award.
		Program.ClickOn("gramaphoneOn");
		Host.Step();
		Assert.False(music.isPlaying);
		Program.ClickOn("gramaphoneOn");
		Host.Step();
		Assert.True(music.isPlaying);
		Assert.Equal(1, AchievementData.Instance.ACHIEVEMENTS_FOUND);
		AssertRan();
	}

	// The dock generator
	[Fact]
	public void TheDockGeneratorStartedFlickersItsSpotlights ()
	{
		Generator_Puzzle3 generator = null;
		DockGenerator dock = null;
		LoadIsland(() => {
			generator = GameObject.Find("GeneratorPuzzle3").AddComponent<Generator_Puzzle3>();
			generator.Generator = Near("Old Generator 3", 0f);
			generator.EngineRunningSound = generator.Generator.AddComponent<AudioSource>();
			generator.EngineRunningSound.clip = Host.Clip("EngineRunning", 60f);
			dock = generator.GeneratorScript = Add<DockGenerator>("DockGenerator");
			// The handle object serves as both the body and the handle pivot.
			dock.Body = dock.HandlePivot = new GameObject("DockGenerator_Handle");
			dock.SpotLights = Enumerable.Range(1, 4).Select(i => Add<Light>("DockSpot" + i)).ToArray();
			dock.SpotLightBeams = Enumerable.Range(1, 4).Select(i => Add<MeshRenderer>("DockBeam" + i).gameObject).ToArray();
			dock.minLightIntensity = 0.5f;
			dock.flare = new Flare();
			// Puts the other generator's jerry can near the player so the wrong can can be tried
			// first.
			GameObject.Find("Generator Jerry Can 2").transform.position = Eye + Quaternion.Euler(0f, 40f, 0f) * new Vector3(0f, 0f, 1.2f);
			Collectable("Generator Jerry Can 3", -40f);
		});
		Host.Step();
		// Before starting, every spotlight is off at zero intensity and the beams are fully
		// transparent.
		Assert.True(dock.SpotLights.All(l => !l.enabled && l.intensity == 0f));
		Assert.Equal(0f, dock.SpotLightBeams[0].renderer.material.color.a);

		Program.ClickOn("Generator Jerry Can 2");
		Program.ClickOn("Old Generator 3");
		Assert.Equal(Localization.getThis_Is_Not_The_Right_Object(), Feedback);
		Program.ClickOn("Generator Jerry Can 3");
		Program.ClickOn("Old Generator 3");
		WindTheHandler();
		Host.Run(2f);

		Assert.True(generator.PuzzleComplete && dock.Running && generator.EngineRunningSound.isPlaying);
		// One item is left in the inventory after generator 3 is fuelled with the right can.
		Assert.Equal(1, Picking.GetComponent<Inventory>().GetTotalItemsNumber());
		Assert.Null(generator.Generator.collider);
		Assert.Contains("Generator 3 started", Host.Log);
		Assert.True(dock.SpotLights.All(l => l.enabled));
		// Spotlight intensity is expected to stay between 0.5, the minimum set above, and 1.5.
		Assert.InRange(dock.SpotLights[0].intensity, 0.5f, 1.5f);
		// The beam's alpha follows its light's intensity times 0.66, checked to three decimal
		// places. For example, intensity 1 gives alpha 0.66.
		Assert.Equal(dock.SpotLights[3].intensity * 0.66f, dock.SpotLightBeams[3].renderer.material.color.a, 3);
		// The spotlights carry no flare, although dock.flare is set.
		Assert.Null(dock.SpotLights[1].flare);
		AssertRan();
	}
}
