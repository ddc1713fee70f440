using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a fresh player, with its own folder for PlayerPrefs and saves.
public abstract class GameTest : IDisposable
{
	/// <summary>
	/// Each test gets its own folder under the temp path; Dispose deletes it with everything in it.
	/// </summary>
	protected readonly string DataPath;

	protected GameTest ()
	{
		// Both resets run before the path is set, so the folder set below is the one in use during
		// the test.
		Host.Reset();
		ResetGame();
		// The "N" format gives 32 hex digits with no hyphens, so each test has a unique folder
		// name that is safe for a path.
		DataPath = Path.Combine(Path.GetTempPath(), "island-tests", Guid.NewGuid().ToString("N"));
		Host.PersistentDataPath = DataPath;
	}

	public virtual void Dispose ()
	{
		Host.Reset();
		ResetGame();
		// A test that never saved leaves no folder, so the delete is guarded.
		if (Directory.Exists(DataPath)) Directory.Delete(DataPath, true);
	}

	// The game's own statics: its singletons are created afresh, items are numbered from 1 again.
	protected static void ResetGame ()
	{
		foreach (Type type in new[] { typeof(GlobalData), typeof(AchievementData), typeof(StatisticsData) })
			type.GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		Item.staticNumber = 0;
		// These static flags outlive a scene, so a pause menu left open would carry over into the
		// next test.
		LeaveThisIsland_NEW.ShowText = false;
		LeaveTheIslandText.ShowText = false;
	}

	// Loads a level through the Player's scene loader, as the game does; its scripts have had Awake,
	// and Start comes with the next frame.
	protected static void LoadLevel (string level)
	{
		Scenes.Register();
		Application.LoadLevel(level);
		Host.Step();
	}

	// The Player's Island level, plus the objects a test needs, created before the level's first frame.
	protected static void LoadIsland (Action build = null)
	{
		LoadLevel("Island");
		if (build != null) Host.Build(build);
	}

	protected static Vector3 Eye { get { return Camera.main.transform.position; } }

	// An object within reach, in its own direction from the player's eye.
	protected static GameObject Near (string name, float angle, GameObject parent = null)
	{
		GameObject go = new GameObject(name);
		// Example: angle 0 puts the object 1.2 straight ahead, and angle 90 puts it 1.2 along
		// world x. Either way it is level with the eye.
		go.transform.position = Eye + Quaternion.Euler(0f, angle, 0f) * new Vector3(0f, 0f, 1.2f);
		if (parent != null) go.transform.parent = parent.transform;
		go.AddComponent<BoxCollider>().size = Vector3.one * 0.3f;
		go.AddComponent<MeshRenderer>();
		return go;
	}

	protected static GameObject Collectable (string name, float angle)
	{
		GameObject go = Near(name, angle);
		go.tag = "highlightable";
		go.AddComponent<rotateobject>();
		Item item = go.AddComponent<Item>();
		item.OriginalMaterial = item.RimShadedMaterial = Host.Material(name);
		return go;
	}

	// Puts the player where a puzzle of the Island is played, at its holder's place; gives the holder.
	protected static GameObject StandAt (string holder)
	{
		GameObject go = GameObject.Find(holder);
		GameObject.Find("Player").transform.position = go.transform.position;
		return go;
	}

	// Winds the circular handler: a click each time its pill points down, until it is done.
	protected static void WindTheHandler ()
	{
		CirclularHandler handler = (CirclularHandler)UnityEngine.Object.FindObjectsOfType(typeof(CirclularHandler)).Single();
		Transform pill = handler.PillGo.transform;
		while (!handler.PuzzleComplete) {
			// One click per pass: first wait for the pill to leave the 70–90° window, then wait
			// for it to come back in. A click while it is still in the window from the last pass
			// would be a second click.
			Assert.True(Host.RunUntil(() => pill.eulerAngles.x < 70f, 5f));
			Assert.True(Host.RunUntil(() => pill.eulerAngles.x >= 70f && pill.eulerAngles.x <= 90f, 5f));
			Host.Tap(KeyCode.Mouse0);
		}
		// One more frame, so whatever the game does on completion runs before the test checks it.
		Host.Step();
	}

	// Clicks the horizontal handler each time its pill reaches an end, until it is done.
	protected static void WindTheHorizontalHandler ()
	{
		HorizontalHandler handler = (HorizontalHandler)UnityEngine.Object.FindObjectsOfType(typeof(HorizontalHandler)).Single();
		Transform pill = handler.PillGo.transform;
		while (!handler.PuzzleComplete) {
			// As above, the pill must leave the ±0.24 band around x = 0 and reach it again before
			// each click.
			Assert.True(Host.RunUntil(() => Mathf.Abs(pill.position.x) < 0.24f, 5f));
			Assert.True(Host.RunUntil(() => Mathf.Abs(pill.position.x) >= 0.24f, 5f));
			Host.Tap(KeyCode.Mouse0);
		}
		Host.Step();
	}

	protected static T Add<T> (string name) where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}
}
