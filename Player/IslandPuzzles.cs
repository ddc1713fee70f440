// The Island's puzzles that a replay of checkpoints 1 to 11 reaches (ProcessCheckPoints), on their holders,
// working, with the parts the replay moves and those the player picks up or clicks. Each puzzle's holder
// stands at a checkpoint's place, where the player stands to play it, and its parts within reach around the
// player's eye there, each in its own direction: the walking stick at checkpoint 1, the wood shed at 2, the
// sculpture and the sundial at 4, generator 1 with its electrical box and the spinners at 5, the bridges at
// 6 and 7, the cave door by 8, generator 2 with the puzzle gates at 9 and the tunnel building at 13. The
// puzzles the replay does not reach are not built here.
using UnityEngine;

public static partial class Scenes
{
	static void IslandPuzzles (GameObject player, Camera camera, PlayerAnimations animations, GameObject feedbackPrefab)
	{
		GameObject banner = CheckPointReachedPrefab();
		CharacterMotor motor = player.GetComponent<CharacterMotor>();

		// Checkpoint 1: the walking stick on the ground
		GameObject holder = Holder("WalkingStickPuzzle", 164.59f, 5.62f, -58.73f);
		WalkingStickPuzzle stick = Script<WalkingStickPuzzle>(holder);
		stick.WalkingStickGround = Part("WalkingStickGround", holder, 0f);
		stick.WalkingStickGround.AddComponent<Item>();
		stick.WalkingStickHand = animations.transform.Find("WalkingStickHand").gameObject;
		stick.CheckPointReachedPrefab = banner;
		stick.CameraPivotTransform = camera.transform.parent;
		stick.PlayerPivotTransform = player.transform;
		stick.PlayerCameraMoverScript = camera.transform.parent.GetComponent<PlayerCameraHeadMover>();
		stick.CharacterMotorScript = motor;
		stick.PlayerAnimationsScript = animations;

		// Checkpoint 2: the wood shed's door (its keys stand by the starting point)
		holder = Holder("WoodShedPuzzle", 133.37f, 7.46f, -72.08f);
		Wood_Shed_Puzzle shed = Script<Wood_Shed_Puzzle>(holder);
		shed.Door = Part("Old Shed 01_Door", holder, 30f);
		shed.CheckPointReachedPrefab = banner;
		shed.WoodShedAudioSource = Sound(holder, 1f);
		shed.CreakingDoorClip = Host.Clip("Creak", 2f);
		shed.PuzzleFeedbackTextPrefab = feedbackPrefab;

		// Checkpoint 4: the sculpture on the overlook and the sundial beside it, with the three puzzle lights
		holder = Holder("OverlookPuzzle", 88.01f, 7.188f, -60.82f);
		OverlookSculpture overlook = Script<OverlookSculpture>(holder);
		overlook.SculptureGO = Part("Sculpture01_Top", holder, 0f);
		overlook.PlayerCam = camera;
		overlook.OverlookCam = Obj("OverlookCam").AddComponent<Camera>();
		overlook.OverlookCam.enabled = false;
		overlook.CharacterMotorScript = motor;
		overlook.PuzzleFeedbackTextPrefab = feedbackPrefab;
		PuzzleLightController lights = Script<PuzzleLightController>("PuzzleCompletionLight");
		lights.Light1 = Obj("PuzzleLight1").AddComponent<Light>();
		lights.Light2 = Obj("PuzzleLight2").AddComponent<Light>();
		lights.Light3 = Obj("PuzzleLight3").AddComponent<Light>();
		lights.Material1 = Host.Material("PuzzleLight1");
		lights.Material2 = Host.Material("PuzzleLight2");
		lights.Material3 = Host.Material("PuzzleLight3");
		SundialPuzzle sundial = Script<SundialPuzzle>(holder);
		GameObject plinth = Part("SundialPlinth", holder, -45f);
		sundial.SundialShadowCatcher = Collectable("SundialShadowCatcher", holder, 45f);
		sundial.SundialResetter = Part("SundialPlinth_resetHandle", holder, -90f);
		sundial.SundialTimeText = Obj("SundialTimeText").AddComponent<GUIText>();
		SundialTextFade fade = Script<SundialTextFade>(sundial.SundialTimeText.gameObject);
		fade.PlayerTransform = player.transform;
		fade.PlinthTransform = plinth.transform;
		sundial.OverlookSculptureScript = overlook;
		sundial.PuzzleFeedbackTextPrefab = feedbackPrefab;
		sundial.CheckPointReachedPrefab = banner;

		// Checkpoints 3 and 5: generator 1 with its jerry can, and what it powers: the electrical box, two street
		// lamps and the spinner holders; the four spinners to find and their slots
		holder = Holder("GeneratorPuzzle", 65.55f, 6.53f, -99.22f);
		Generator_Puzzle generator = Script<Generator_Puzzle>(holder);
		generator.Generator = Part("Old Generator", holder, 0f);
		generator.GeneratorScript = Script<Generator>(generator.Generator);
		generator.GeneratorScript.Body = Obj("GeneratorBody");
		generator.GeneratorScript.HandlePivot = generator.GeneratorHandle = Obj("GeneratorHandle");
		generator.JerryCan = Collectable("Generator Jerry Can", holder, 30f);
		generator.EngineRunningSound = Sound(generator.Generator, 5f);
		generator.PuzzleFeedbackTextPrefab = feedbackPrefab;
		generator.CheckPointReachedPrefab = banner;
		ElectricalBox1Puzzle box = Script<ElectricalBox1Puzzle>(Holder("ElectricBox1Puzzle", 65.55f, 6.53f, -99.22f));
		box.Handle = Part("ElectricalBox1", holder, -60f);
		box.Gate = Part("ElectricalBox1Gate", holder, -90f);
		box.HandleAudioSource = Sound(box.Handle, 1f);
		box.GateAudioSource = Sound(box.Gate, 1f);
		box.SparksPrefab = Host.Prefab("Sparks");
		box.Light1 = box.gameObject.AddComponent<Light>();
		box.Material1 = Host.Material("ElectricalBox1Light");
		Lamp("StreetLamp1").tag = "EnvironmentLamps";
		Lamp("StreetLamp2").tag = "EnvironmentLamps";
		Spinner_Puzzle spinners = Script<Spinner_Puzzle>(Holder("SpinnerPuzzle", 65.55f, 6.53f, -99.22f));
		spinners.GeneratorPuzzleScript = generator;
		spinners.SpinnerBarrel1 = Collectable("Spinner1", holder, 110f);
		spinners.SpinnerBarrel2 = Collectable("Spinner2", holder, 130f);
		spinners.SpinnerBarrel3 = Collectable("Spinner3", holder, 150f);
		spinners.SpinnerBarrel4 = Collectable("Spinner4", holder, 170f);
		spinners.Slot1 = Part("Slot1", holder, -110f, 0.2f);
		spinners.Slot2 = Part("Slot2", holder, -130f, 0.2f);
		spinners.Slot3 = Part("Slot3", holder, -150f, 0.2f);
		spinners.Slot4 = Part("Slot4", holder, -170f, 0.2f);
		spinners.SpinnerHolder1 = Lamp("SpinnerHolder1");
		spinners.SpinnerHolder2 = Lamp("SpinnerHolder2");
		spinners.SpinnerHolder3 = Lamp("SpinnerHolder3");
		spinners.SpinnerHolder4 = Lamp("SpinnerHolder4");
		Obj("SpinnerHolderLight").AddComponent<Light>().enabled = false;
		spinners.Spinner1Requirement = 1;
		spinners.Spinner2Requirement = 2;
		spinners.Spinner4Requirement = 1;
		spinners.AirAudioSource = Sound(spinners.gameObject, 3f);
		spinners.PuzzleFeedbackTextPrefab = feedbackPrefab;
		spinners.CheckPointReachedPrefab = banner;

		// Checkpoint 6: the bridge lowered by the valve handle put on its base
		holder = Holder("BridgeAPuzzle", 58.86f, 7.91f, -100.74f);
		Bridge_A_Puzzle bridge = Script<Bridge_A_Puzzle>(holder);
		bridge.Bridge = Obj("BridgeA");
		bridge.Wheel = Part("BridgeWheel", holder, 60f);
		bridge.Handle = Collectable("ValveHandle", holder, -30f);
		Part("ValveHandleBase", holder, 30f);
		bridge.AudioSource = Sound(bridge.Wheel, 1f);
		bridge.AirEscapingAudioSource = Sound(bridge.Bridge, 1f);
		bridge.PipesKnockingClip = Host.Clip("PipesKnocking", 2f);
		bridge.BridgeSound01 = Host.Clip("BridgeSound01", 5f);
		bridge.BridgeSound02 = Host.Clip("BridgeSound02", 5f);
		bridge.InvisibleWallBlocker = Obj("InvisibleWallBlocker");
		bridge.BirdProloguePosition = Obj("BirdProloguePosition", 100f, 20f, -40f).transform;
		bridge.PuzzleFeedbackTextPrefab = feedbackPrefab;
		bridge.CheckPointReachedPrefab = banner;

		// Checkpoint 7: the second bridge, swung round by its handle put on the pivot
		holder = Holder("Bridge2Puzzle", -6.77f, 4.78f, -44.92f);
		Bridge2_Puzzle bridge2 = Script<Bridge2_Puzzle>(holder);
		bridge2.Bridge = Obj("Bridge2_Top");
		bridge2.Handle = Collectable("Bridge2_Handle", holder, 30f);
		bridge2.PuzzleFeedbackTextPrefab = feedbackPrefab;
		bridge2.CheckPointReachedPrefab = banner;
		Bridge2_Rotator rotator = Script<Bridge2_Rotator>(holder);
		rotator.TopTransform = bridge2.Bridge.transform;
		rotator.Cog1Transform = Obj("Bridge2_Cog1").transform;
		rotator.Cog2Transform = Obj("Bridge2_Cog2").transform;
		rotator.Handle = bridge2.Handle;
		rotator.MaxTopSpeed = 20f;
		rotator.AudioSource = holder.AddComponent<AudioSource>();
		rotator.BridgeSound01 = Host.Clip("BridgeSound01", 2f);
		rotator.BridgeSound02 = Host.Clip("BridgeSound02", 2f);
		Part("Bridge2HandlePivot", holder, 0f);

		// Checkpoint 7 also turns on the tunnel building's lights and opens its gate: the button in its cage
		holder = Holder("TunnelBuildingPuzzle", -27.07f, 5.167f, -233.51f);
		TunnelBuildingPuzzle tunnel = Script<TunnelBuildingPuzzle>(holder);
		tunnel.ButtonCage = Part("LeverOnWoodCage", holder, 0f, 0.2f);
		tunnel.Button = Part("LeverOnWoodButton", holder, 30f, 0.2f);
		tunnel.TunnelGate = Part("TunnelGate", holder, -60f, 0.2f);
		foreach (GameObject part in new[] { tunnel.ButtonCage, tunnel.Button, tunnel.TunnelGate }) {
			part.AddComponent<AudioSource>();
			Described(part);
		}
		tunnel.TunnelGateMeshRenderer = tunnel.TunnelGate.GetComponent<MeshRenderer>();
		tunnel.ButtonLightMat = Host.Material("ButtonLight");
		tunnel.PLight = Obj("PLight").AddComponent<Light>();
		tunnel.TunnelGateLightMat = Host.Material("GateLight");
		tunnel.TunnelGateLight = Obj("GateLight").AddComponent<Light>();
		TunnelLamps lamps = tunnel.TunnelLampsScript = Script<TunnelLamps>("TunnelLamps");
		GameObject lamp = Obj("Lamp");
		lamp.AddComponent<AudioSource>();
		Light bulb = Obj("Bulb", 0f, 0f, 0f, lamp).AddComponent<Light>();
		bulb.enabled = false;
		Script<LightFlicker>(bulb.gameObject).enabled = false;
		GameObject glass = Obj("LampGlass");
		glass.AddComponent<MeshRenderer>();
		lamps.lights = new[] { bulb };
		lamps.lampGlasses = new[] { glass };
		lamps.lampGlassMaterial = Host.Material("LampGlass");

		// Checkpoint 8: the cave door, opened by the thread and the oar on the lifter's spindle
		holder = Holder("CaveDoorPuzzle", -77.96f, 5.6f, -27.5f);
		CaveDoor_Puzzle cave = Script<CaveDoor_Puzzle>(holder);
		cave.CheckPointReachedPrefab = banner;
		cave.BridgeGateGO = Obj("BridgeGate");
		CaveDoorMechanism mechanism = cave.CaveDoorMechanismScript = Script<CaveDoorMechanism>(holder);
		mechanism.Spindle = Obj("CaveDoorSpindle");
		mechanism.Carriage = Obj("CaveDoorLifter");
		mechanism.Pole = Obj("CaveDoorPole");
		mechanism.Door = Obj("CaveDoor");
		mechanism.PuzzleFeedbackTextPrefab = feedbackPrefab;
		// each turn of the spindle tips the pole and opens the door by 0.025 of a revolution (9 degrees), to 90 at the tenth
		mechanism.PoleRotation = mechanism.DoorRotation0 = mechanism.DoorRotation1 = mechanism.DoorRotation2 = mechanism.DoorRotation3 = mechanism.DoorRotation8 = 0.025f;
		Obj("CaveCollidersParent");
		GameObject top = Obj("WoodenLifterTop", -77.96f, 6f, -26.38f);
		top.AddComponent<BoxCollider>().size = Vector3.one * 0.3f;
		top.AddComponent<MeshRenderer>();
		top.AddComponent<Item>();
		Collectable("WoodenLifterThread", holder, 40f);
		Collectable("BrokenOar", holder, -40f);

		// Checkpoints 9 and 10: generator 2 with its jerry can, its street lamp and the four puzzle gates it
		// lights; the plinth whose top takes the four ornate stones
		holder = Holder("GeneratorPuzzle2", 50.02f, 11.21f, -128.95f);
		Generator_Puzzle2 generator2 = Script<Generator_Puzzle2>(holder);
		generator2.Generator = Part("Old Generator 2", holder, 0f);
		generator2.GeneratorScript = Script<Generator>(generator2.Generator);
		generator2.GeneratorScript.Body = generator2.GeneratorScript.HandlePivot = generator2.GeneratorHandle = Obj("Generator2_Handle");
		generator2.JerryCan = Collectable("Generator Jerry Can 2", holder, 40f);
		generator2.EngineRunningSound = generator2.Generator.AddComponent<AudioSource>();
		generator2.EngineRunningSound.clip = Host.Clip("EngineRunning", 5f);
		generator2.EngineRunningSound.loop = true;
		generator2.CheckPointReachedPrefab = banner;
		Lamp("StreetLamp").tag = "EnvironmentLamps2";
		PuzzleGatePuzzle gates = Script<PuzzleGatePuzzle>(Holder("PuzzleGates", 50.02f, 11.21f, -128.95f));
		gates.PlinthTop = Part("PuzzleGatePlinth_Top", holder, -40f, 0.5f);
		gates.PlinthTop.AddComponent<Item>();
		gates.Piece1 = Collectable("PuzzleGatePieces_1", holder, -100f);
		gates.Piece2 = Collectable("PuzzleGatePieces_2", holder, -120f);
		gates.Piece3 = Collectable("PuzzleGatePieces_3", holder, -140f);
		gates.Piece4 = Collectable("PuzzleGatePieces_4", holder, -160f);
		gates.Gate1 = PuzzleGate(1);
		gates.Gate2 = PuzzleGate(2);
		gates.Gate3 = PuzzleGate(3);
		gates.Gate4 = PuzzleGate(4);
		gates.SoundSource = gates.gameObject.AddComponent<AudioSource>();
		gates.CheckPointReachedPrefab = banner;
		gates.PuzzleFeedbackTextPrefab = feedbackPrefab;
		// the ground that the walk from the cave door climbs to them: a plane through the player's feet at checkpoint
		// 8's place and at theirs, wide enough for a walk that does not go straight, and clear of bridge 2,
		// generator 1 and bridge A, some 30 m to the side
		Vector3 beach = new Vector3(-76.92f, 4.41f, -28.15f), slope = holder.transform.position + Vector3.down;
		GameObject ground = Obj("MulligansSlope");
		ground.transform.position = (beach + slope) / 2;
		ground.transform.rotation = Quaternion.LookRotation(slope - beach, Vector3.up);
		ground.AddComponent<BoxCollider>().size = new Vector3(30f, 0f, 200f);
	}

	// A puzzle's holder, at the place where the player stands to play it.
	static GameObject Holder (string name, float x, float y, float z)
	{
		GameObject holder = GameObject.Find(name);
		holder.transform.position = new Vector3(x, y, z);
		return holder;
	}

	// A part of a puzzle within reach of the player standing at its holder: in its own direction (degrees
	// about the vertical) from the player's eye there.
	static GameObject Part (string name, GameObject holder, float angle, float size = 0.3f)
	{
		GameObject go = Obj(name);
		go.transform.position = holder.transform.position + new Vector3(0f, 0.8f, 0f) + Quaternion.Euler(0f, angle, 0f) * new Vector3(0f, 0f, 1.2f);
		go.AddComponent<BoxCollider>().size = Vector3.one * size;
		go.AddComponent<MeshRenderer>();
		return go;
	}

	// A part the player picks up and carries to where it goes.
	static GameObject Collectable (string name, GameObject holder, float angle)
	{
		GameObject go = Part(name, holder, angle);
		go.tag = "highlightable";
		go.AddComponent<rotateobject>();
		Described(go);
		return go;
	}

	static AudioSource Sound (GameObject go, float seconds)
	{
		AudioSource source = go.AddComponent<AudioSource>();
		source.clip = Host.Clip(go.name, seconds);
		return source;
	}

	// A lamp that a generator lights: its glass is the second material, and its bulb a light of its own.
	static GameObject Lamp (string name)
	{
		GameObject go = Obj(name);
		go.AddComponent<MeshRenderer>().sharedMaterials = new[] { Host.Material(name), Host.Material(name + "Glass") };
		Script<SpinnerLights>(go).BulbLight = Obj(name + "Bulb").AddComponent<Light>();
		return go;
	}

	// A puzzle gate, with its light that generator 2 turns on.
	static PuzzleGate_Gate PuzzleGate (int n)
	{
		PuzzleGate_Gate gate = Script<PuzzleGate_Gate>("PuzzleGate_Frame" + n);
		gate.Light = gate.gameObject.AddComponent<Light>();
		gate.Gate = Obj("PuzzleGate_Gate" + n);
		gate.LightMaterial = Host.Material("PuzzleGate_Light" + n);
		gate.SoundSource = gate.gameObject.AddComponent<AudioSource>();
		return gate;
	}
}
