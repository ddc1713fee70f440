using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Puzzles Z10-Z17 solved from the player's aim, clicks, keys and steps, in the Island level from the
// Player's loader plus each puzzle's objects.
public class PuzzlesMiddleTests : GameTest
{
	static Vector3 Eye { get { return Camera.main.transform.position; } }

	static GameObject At (string name, Vector3 position, GameObject parent = null)
	{
		GameObject go = new GameObject(name);
		go.transform.position = position;
		if (parent != null) go.transform.parent = parent.transform;
		go.AddComponent<BoxCollider>().size = Vector3.one * 0.3f;
		go.AddComponent<MeshRenderer>();
		return go;
	}

	// An object within reach, in its own direction from the player's eye.
	static GameObject Near (string name, float angle, GameObject parent = null)
	{
		return At(name, Eye + Quaternion.Euler(0f, angle, 0f) * new Vector3(0f, 0f, 1.2f), parent);
	}

	static GameObject Collectable (string name, float angle)
	{
		GameObject go = Near(name, angle);
		go.tag = "highlightable";
		go.AddComponent<rotateobject>();
		Item item = go.AddComponent<Item>();
		item.OriginalMaterial = item.RimShadedMaterial = Host.Material(name);
		return go;
	}

	// A trigger on the ground, this far ahead of the player.
	static T Plate<T> (string name, float ahead) where T : Component
	{
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(Eye.x, 5.2f, Eye.z + ahead);
		go.AddComponent<BoxCollider>().isTrigger = true;
		return go.AddComponent<T>();
	}

	static RayCastingAndPicking Picking { get { return GameObject.Find("__Player Logic").GetComponent<RayCastingAndPicking>(); } }

	static GameObject FeedbackPrefab { get { return Picking.PuzzleFeedbackTextPrefab; } }

	static string Feedback { get { return GameObject.Find("FeedbackText").guiText.text; } }

	// Walks forward (W) until the condition holds; the keys are read half a second after the level starts.
	static void WalkUntil (System.Func<bool> arrived)
	{
		Host.Run(0.6f);
		Host.Press(KeyCode.W);
		Assert.True(Host.RunUntil(arrived, 3f));
		Host.Release(KeyCode.W);
		Host.Run(0.1f);
	}

	static void AssertRan ()
	{
		Assert.Empty(Host.Exceptions);
	}

	// Z10
	static Sextant_A_Puzzle SextantPuzzle ()
	{
		Sextant_A_Puzzle sextant = Add<Sextant_A_Puzzle>("SextantAPuzzle");
		sextant.SextantPrefab = Host.Prefab("Sextant_Puzzle");
		sextant.RightHand = GameObject.Find("RightHand");
		sextant._playerAnimationsScript = Picking.PlayerAnimationsScript;
		sextant.PuzzleFeedbackTextPrefab = FeedbackPrefab;
		Plate<SextantPlinthTriggers>("SextantPlinth", 1.5f);
		GameObject found = Collectable("Sextant", -40f);
		Near("Sextant Body", -40f, found);
		Near("Sextant Pointer", -40f, found);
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
			barrel.transform.position = GameObject.Find("SextantPlinth").transform.position;
			barrel.AddComponent<BoxCollider>().size = Vector3.one * 0.2f;
			barrel.AddComponent<Rigidbody>();
		});
		Host.Step();

		WalkUntil(() => sextant.OnPlinth);
		Assert.Equal("Missing an item", Feedback);
		barrel.transform.position += Vector3.right * 3f;
		Host.Step();
		Program.ClickOn("Sextant");
		Host.Step();

		Assert.NotNull(GameObject.Find("SextantPuzzle"));
		AssertRan();
	}

	// Z11
	[Fact]
	public void TheHandlePutOnItsPivotSwingsTheSecondBridgeRoundAndSavesCheckpoint7 ()
	{
		Bridge2_Puzzle bridge = null;
		Bridge2_Rotator rotator = null;
		LoadIsland(() => {
			GlobalData.Instance.CheckPoint0_Started = true;
			GameObject holder = GameObject.Find("Bridge2Puzzle");
			bridge = holder.AddComponent<Bridge2_Puzzle>();
			bridge.Handle = Collectable("Bridge2_Handle", 30f);
			bridge.PuzzleFeedbackTextPrefab = FeedbackPrefab;
			bridge.CheckPointReachedPrefab = Host.Prefab("CheckPointReached");
			rotator = holder.AddComponent<Bridge2_Rotator>();
			rotator.TopTransform = new GameObject("Bridge2_Top").transform;
			rotator.Cog1Transform = new GameObject("Bridge2_Cog1").transform;
			rotator.Cog2Transform = new GameObject("Bridge2_Cog2").transform;
			rotator.Handle = bridge.Handle;
			rotator.MaxTopSpeed = 20f;
			rotator.AudioSource = holder.AddComponent<AudioSource>();
			rotator.BridgeSound01 = Host.Clip("BridgeSound01", 2f);
			rotator.BridgeSound02 = Host.Clip("BridgeSound02", 2f);
			Near("Bridge2HandlePivot", 0f);
		});
		Host.Step();

		Program.ClickOn("Bridge2_Handle");
		Program.ClickOn("Bridge2HandlePivot");
		Program.ClickOn("Bridge2_Handle");
		Host.Run(0.5f);
		Assert.Equal(Localization.getPuzzle_Bridge2_Complete(), Feedback);
		Assert.True(File.Exists(Path.Combine(DataPath, "GameItems7.xml")) && GlobalData.Instance.CheckPoint7_Saved);
		Assert.Null(bridge.Handle.collider);
		Assert.True(Host.RunUntil(() => !rotator.Rotating, 30f));
		Host.Run(2f);

		Assert.InRange(rotator.TopTransform.eulerAngles.y, 103f, 110f);
		Assert.NotEqual(0f, rotator.Cog1Transform.eulerAngles.y);
		AssertRan();
	}

	// Z12: the thread and the oar go on the spindle where the checkpoint loader puts them
	[Fact]
	public void TheThreadAndOarOnTheSpindleTurnedSixTimesOpenTheCaveDoorAndSaveCheckpoint8 ()
	{
		CaveDoor_Puzzle cave = null;
		CaveDoorMechanism mechanism = null;
		LoadIsland(() => {
			GlobalData.Instance.CheckPoint0_Started = true;
			GameObject.Find("Player").transform.position = new Vector3(-77.96f, 5.6f, -27.5f);
			GameObject holder = GameObject.Find("CaveDoorPuzzle");
			cave = holder.AddComponent<CaveDoor_Puzzle>();
			cave.CheckPointReachedPrefab = Host.Prefab("CheckPointReached");
			cave.BridgeGateGO = new GameObject("BridgeGate");
			mechanism = cave.CaveDoorMechanismScript = holder.AddComponent<CaveDoorMechanism>();
			mechanism.Spindle = new GameObject("CaveDoorSpindle");
			mechanism.Carriage = new GameObject("CaveDoorLifter");
			mechanism.Pole = new GameObject("CaveDoorPole");
			mechanism.Door = new GameObject("CaveDoor");
			mechanism.PuzzleFeedbackTextPrefab = FeedbackPrefab;
			new GameObject("CaveCollidersParent");
			At("WoodenLifterTop", new Vector3(-77.96f, 6f, -26.38f)).AddComponent<Item>();
			Collectable("WoodenLifterThread", 40f);
			Collectable("BrokenOar", -40f);
		});
		Host.Step();

		Program.ClickOn("WoodenLifterThread");
		Program.ClickOn("WoodenLifterTop");
		Program.ClickOn("WoodenLifterThread");
		Assert.Equal(Localization.getI_Need_To_Find_An_Object(), Feedback);
		Program.ClickOn("BrokenOar");
		Program.ClickOn("WoodenLifterThread");
		Assert.True(cave.IsThreadInPlace && cave.IsBrokenOarInPlace);
		for (int turn = 1; turn <= 6; turn++) {
			Program.ClickOn("WoodenLifterThread");
			Host.Run(5.1f);
			if (turn == 1) Assert.Equal(Localization.getPuzzle_CaveDoor_Mechanism(), Feedback);
		}

		Assert.True(cave.PuzzleComplete);
		Assert.InRange(mechanism.Carriage.transform.position.y, 0.28f, 0.29f);
		Assert.Null(GameObject.Find("CaveCollidersParent"));
		Assert.Null(GameObject.Find("BrokenOar").collider);
		Assert.True(File.Exists(Path.Combine(DataPath, "GameItems8.xml")) && GlobalData.Instance.CheckPoint8_Saved);
		Host.Run(5.1f);
		Assert.InRange(cave.BridgeGateGO.transform.eulerAngles.y, 269f, 271f);
		AssertRan();
	}
}
