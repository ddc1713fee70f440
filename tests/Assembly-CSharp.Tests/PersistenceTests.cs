/*
 * Checks that game state outlives a run: statistics and achievements stored in PlayerPrefs, the
 * journal and collected items stored as XML files at a checkpoint, and the progress that a chosen
 * checkpoint replays into the Island. Restart models closing and reopening the Player over the
 * same storage. It resets the host and clears the three singletons' static instances, so their
 * next access builds new objects from what was saved. Files are looked for under
 * Application.persistentDataPath, and Saved joins names onto that path. Several tests drive the
 * whole front end through Program.Play with scripted input, twice with a Restart between, so the
 * second run can see only what the first one saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// Settings in PlayerPrefs, the journal and items saved at a checkpoint, and a checkpoint played again.
public class PersistenceTests : GameTest
{
	/// <summary>
	/// Shorthand for the GlobalData singleton. It is fetched on each use, so after Restart it
	/// returns the new instance rather than one held from before.
	/// </summary>
	static GlobalData GD { get { return GlobalData.Instance; } }

	// The Player started again over the same persistentDataPath: a fresh engine and fresh game singletons.
	static void Restart ()
	{
		// The host is reset first. Then each singleton's private static _instance is cleared by
		// reflection, so its next Instance access builds a new object as a fresh process would.
		// GetField returns null when a type has no such field, and the SetValue call would then
		// throw.
		Host.Reset();
		foreach (Type type in new[] { typeof(GlobalData), typeof(AchievementData), typeof(StatisticsData) })
			type.GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		// Item.staticNumber is static as well and would otherwise carry over from the previous
		// run, so it is put back to zero here.
		Item.staticNumber = 0;
	}

	/// <summary>
	/// Joins a file name onto persistentDataPath, where the save files in these tests are expected.
	/// </summary>
	static string Saved (string file) { return Path.Combine(Application.persistentDataPath, file); }

	// What a checkpoint saves comes back when the next run's main menu reads the PlayerPrefs; the playing
	// time is added to the total, which the in-game stats line goes on showing.
	[Fact]
	public void StatisticsAndAchievementsSavedAtACheckpointComeBackInTheNextRun ()
	{
		// Only the local playing time is set. SaveQuitData moves it into the total, so the tuple
		// check expects a total of 25 and a local count back at 0.
		StatisticsData.Instance.FootStepsTaken = 500;
		StatisticsData.Instance.TimePlayingSeconds_Local = 25;
		AchievementData.Instance.WALKING_STICK = true;
		AchievementData.Instance.CROSS3_FOUND = true;
		AchievementData.Instance.HOW_MANY_CROSSES_FOUND = 1;
		FileIO.SaveQuitData();
		Assert.Equal((25, 0), (StatisticsData.Instance.TimePlayingSeconds, StatisticsData.Instance.TimePlayingSeconds_Local));

		// After Restart nothing is left in memory. The values asserted next can only come from
		// what SaveQuitData wrote to PlayerPrefs and what the Main Menu read back from them.
		Restart();
		LoadLevel("Main Menu");
		Assert.Equal(500, StatisticsData.Instance.FootStepsTaken);
		Assert.Equal(25, StatisticsData.Instance.TimePlayingSeconds);
		Assert.True(AchievementData.Instance.WALKING_STICK && AchievementData.Instance.CROSS3_FOUND);
		Assert.Equal(1, AchievementData.Instance.HOW_MANY_CROSSES_FOUND);
	}

	[Fact]
	public void LeavingTheGameAddsThePlayingTimeToTheTotal ()
	{
		// A total of 100 is already stored under TimePlayingSeconds1. Leaving adds the 25 local
		// seconds to give 125 and zeroes the local count, so a second save would add nothing more.
		PlayerPrefs.SetInt("TimePlayingSeconds1", 100);
		StatisticsData.Instance.TimePlayingSeconds_Local = 25;
		FileIO.SaveQuitDataMenu();
		Assert.Equal(125, PlayerPrefs.GetInt("TimePlayingSeconds1"));
		Assert.Equal(0, StatisticsData.Instance.TimePlayingSeconds_Local);
	}

	// The journal and the items saved at a checkpoint
	[Fact]
	public void TheJournalSavedAtACheckpointIsLoadedBack ()
	{
		LoadIsland();
		Host.Step();
		GameObject logic = GameObject.Find("__Player Logic");
		_JournalSaveLoad saveLoad = logic.GetComponent<_JournalSaveLoad>();
		// The Irish text has a non-ASCII letter, which must survive the XML round trip unchanged.
		logic.GetComponent<Journal>().AddJournalEntry(new JournalEntry { Uid = 3, EnglishText = "The wood shed", IrishText = "An bothán" });
		// The name is set before saving, and the file then appears under exactly that name in
		// persistentDataPath.
		saveLoad._FileName = "JC7.xml";
		saveLoad.SaveTheJournal();
		// Only the root element is checked. The hand-written JC7.xml in the replay test further
		// down uses the same root.
		Assert.Contains("<ArrayOfJournalItems", File.ReadAllText(Saved("JC7.xml")));

		// The in-memory journal is cleared first, so the single entry found afterwards can only
		// have come from the file.
		GD.Journal.Clear();
		saveLoad.LoadTheJournal();
		JournalEntry entry = Assert.Single(GD.Journal);
		Assert.Equal(3, entry.Uid);
		Assert.Equal("The wood shed", entry.EnglishText);
		Assert.Equal("An bothán", entry.IrishText);
	}

	[Fact]
	public void NoJournalSavedGivesAnEmptyJournal ()
	{
		LoadIsland();
		Host.Step();
		_JournalSaveLoad saveLoad = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
		// No step of this test writes JC3.xml, so the load takes its missing-file path: the
		// journal stays empty and a message is logged instead of an exception.
		saveLoad._FileName = "JC3.xml";
		saveLoad.LoadTheJournal();
		Assert.Empty(GD.Journal);
		Assert.Contains("File does not exist", Host.Log);
	}

	[Fact]
	public void TheItemsSavedAtACheckpointAreLoadedBack ()
	{
		_CheckpointSaveLoad saver = null;
		Item handle = null, keys = null;
		// The saver and the two items are built through Host.Build rather than taken from a level,
		// so the saved list holds only these two.
		Host.Build(() => {
			saver = new GameObject("__Player Logic").AddComponent<_CheckpointSaveLoad>();
			handle = new GameObject("Bridge2_Handle").AddComponent<Item>();
			keys = new GameObject("Wood Shed Keys").AddComponent<Item>();
		});
		Host.Step();
		// The handle is only collected, while the keys are collected and in use, so the two saved
		// records differ in InUse.
		handle.Collected = true;
		keys.Collected = true;
		keys.InUse = true;
		saver._FileName = "GameItems7.xml";
		saver.SaveTheGameItems();
		// This check builds the path from DataPath, taken from the test base, rather than from
		// Saved.
		Assert.True(File.Exists(Path.Combine(DataPath, "GameItems7.xml")));

		_CheckpointSaveLoad loader = null;
		// A second, separate component reads the file, so nothing held by the saver can supply the
		// result.
		Host.Build(() => loader = new GameObject("Loader").AddComponent<_CheckpointSaveLoad>());
		loader._FileName = "GameItems7.xml";
		List<SaveStructure.GameItems> items = loader.LoadTheGameItems();

		Assert.Equal(2, items.Count);
		// Records are matched by GOname. The handle's Uid must equal the ID its Item had when it
		// was saved.
		SaveStructure.GameItems savedHandle = items.Find(i => i.GOname == "Bridge2_Handle");
		Assert.Equal(handle.ID, savedHandle.Uid);
		Assert.True(savedHandle.Collected && !savedHandle.InUse);
		SaveStructure.GameItems savedKeys = items.Find(i => i.GOname == "Wood Shed Keys");
		Assert.True(savedKeys.Collected && savedKeys.InUse);
	}

	[Fact]
	public void NoSaveGivesNoItems ()
	{
		_CheckpointSaveLoad loader = null;
		Host.Build(() => loader = new GameObject("__Player Logic").AddComponent<_CheckpointSaveLoad>());
		loader._FileName = "GameItems3.xml";
		// With no GameItems3.xml the load gives an empty list, not null, and logs the missing
		// file.
		Assert.Empty(loader.LoadTheGameItems());
		Assert.Contains("File does not exist", Host.Log);
	}

	// Reaching a checkpoint
	[Fact]
	public void WalkingIntoCheckpoint11SavesTheProgressAndShowsTheBanner ()
	{
		// The Wood Shed Keys are marked collected during the build so the checkpoint's item save
		// has something to write. French is chosen so the banner's texture must come from the
		// French resources.
		LoadIsland(() => Add<Item>("Wood Shed Keys").Collected = true);
		GD.Language = Language.FRENCH;
		GD.Journal.Add(new JournalEntry { Uid = 1, EnglishText = "Mulligan's Slope" });
		Host.Step();
		// Putting the player on the checkpoint's position and stepping once is what sets the
		// checkpoint off.
		GameObject.Find("Player").transform.position = GameObject.Find("Checkpoint11").transform.position;
		Host.Step();

		// A first arrival sets both flags, in GlobalData and in PlayerPrefs as 1. It also writes
		// JC11.xml and GameItems11.xml and removes the checkpoint object.
		Assert.True(GD.CheckPoint11_Available && GD.CheckPoint11_Saved);
		Assert.Equal(1, PlayerPrefs.GetInt("CheckPoint11_Available"));
		Assert.Equal(1, PlayerPrefs.GetInt("CheckPoint11_Saved"));
		Assert.Contains("Mulligan's Slope", File.ReadAllText(Saved("JC11.xml")));
		Assert.Contains("Wood Shed Keys", File.ReadAllText(Saved("GameItems11.xml")));
		Assert.Null(GameObject.Find("Checkpoint11"));
		GameObject banner = GameObject.Find("CheckPointReached(Clone)");
		// At 0.75 s the banner shows the French texture at about half alpha. Precision 1 compares
		// after rounding to one decimal place, so roughly 0.45 to 0.55 passes.
		Host.Run(0.75f);
		Assert.Same(Resources.Load("French/CheckpointReached"), banner.guiTexture.texture);
		Assert.Equal(0.5f, banner.guiTexture.color.a, 1);
		// By 6.25 s in all, the banner clone is gone.
		Host.Run(5.5f);
		Assert.Null(GameObject.Find("CheckPointReached(Clone)"));
	}

	[Fact]
	public void ACheckpointAlreadySavedIsOnlyMadeAvailable ()
	{
		// With CheckPoint11_Saved already true, arriving only marks the checkpoint available in
		// memory. Nothing is written to PlayerPrefs or disk and no banner is shown, though the
		// trigger object is still removed.
		GD.CheckPoint11_Saved = true;
		LoadIsland();
		Host.Step();
		GameObject.Find("Player").transform.position = GameObject.Find("Checkpoint11").transform.position;
		Host.Step();

		Assert.True(GD.CheckPoint11_Available);
		Assert.False(PlayerPrefs.HasKey("CheckPoint11_Available"));
		Assert.False(File.Exists(Saved("JC11.xml")));
		Assert.Null(GameObject.Find("CheckPointReached(Clone)"));
		Assert.Null(GameObject.Find("Checkpoint11"));
	}

	// The Island as a replay finds it, with the puzzles that come after those of the level (checkpoint 11).
	// The test's objects come first in the level's build, as the puzzles come before the scene logic in the
	// game's scene: all exist before any Awake (ProcessCheckPoints looks the puzzles up in its Awake), and the
	// puzzles' Starts, some of which reset flags that the replay sets, come before the replay's.
	static void LoadIslandWith (Action build)
	{
		// build() runs inside the scene loader just before Scenes.Load. The host is then stepped
		// once after the level loads.
		Host.SetSceneLoader(level => { build(); Scenes.Load(level); }, Scenes.BuildOrder);
		Application.LoadLevel("Island");
		Host.Step();
	}

	// A puzzle script on its object, idle: a replay only sets its flags.
	static T Idle<T> (string holder) where T : Behaviour
	{
		// An object already found under the name is reused. So a holder made earlier, such as
		// SemaphoreCase in PuzzlesAfter11, gets the script instead of a second object being made.
		T script = (GameObject.Find(holder) ?? new GameObject(holder)).AddComponent<T>();
		// The script is disabled at once so it does nothing of its own; only the fields a replay
		// sets on it are checked.
		script.enabled = false;
		return script;
	}

	// A part that a replay puts in place.
	static GameObject Part (string name)
	{
		// Each part gets a MeshRenderer and a BoxCollider, so a replay that looks up either
		// component on it finds one.
		GameObject part = new GameObject(name);
		part.AddComponent<MeshRenderer>();
		part.AddComponent<BoxCollider>();
		return part;
	}

	// The puzzles solved from checkpoint 12 to 16 and the parts their replay moves.
	static void PuzzlesAfter11 ()
	{
		Part("Key1");
		Part("Key2");
		// For i from 1 to 6, a candle and its holder are made; for i up to 3, a cog and its pivot
		// are made too.
		for (int i = 1; i <= 6; i++) {
			if (i <= 3) {
				Part("CogPuzzle_Cog" + i + "_Pivot");
				Part("CogPuzzle_Cog" + i);
			}
			Part("Candle" + i);
			Part("HeatFanCandleHolder" + i);
		}
		Idle<TriPuzzle>("TriPuzzle");
		Idle<Generator_Puzzle4>("GeneratorPuzzle4");
		Idle<WellShallowGraveGate>("WellPuzzle");
		Scenes.Fill(Idle<CogPuzzle>("CogPuzzle"));
		Scenes.Fill(Idle<HeatFan_Puzzle>("HeatFanPuzzle"));
		Idle<BrennansFollyPuzzle>("BrennansFollyPuzzle");
		// The lid and the four disks are made first and parented under SemaphoreCase. Idle then
		// finds that object by name and puts the script on it.
		GameObject semaphore = new GameObject("SemaphoreCase");
		foreach (string part in new[] { "SemaphoreLid", "SemaphoreDisk1", "SemaphoreDisk2", "SemaphoreDisk3", "SemaphoreDisk4" })
			Part(part).transform.parent = semaphore.transform;
		Idle<SemaphoreCase>("SemaphoreCase");
		// The stone store lid gets an AudioSource next to its StoneStore script.
		new GameObject("StoneStoreLid").AddComponent<StoneStore>().gameObject.AddComponent<AudioSource>();
	}

	[Fact]
	public void ACheckpointPlayedAgainRestoresTheProgressUpToIt ()
	{
		// The journal and item saves for checkpoint 7 are written by hand, one entry each: journal
		// Uid 3, and a collected Bridge2_Handle that is not in use.
		File.WriteAllText(Saved("JC7.xml"), "<ArrayOfJournalItems><JournalItems><Uid>3</Uid><EnglishText>The bridge</EnglishText></JournalItems></ArrayOfJournalItems>");
		File.WriteAllText(Saved("GameItems7.xml"), "<ArrayOfGameItems><GameItems><Uid>1</Uid><GOname>Bridge2_Handle</GOname>"
			+ "<InUse>false</InUse><Collected>true</Collected></GameItems></ArrayOfGameItems>");
		// Checkpoint 7 is marked both started and saved before the load.
		GD.CheckPoint7_Started = true;
		GD.CheckPoint7_Saved = true;
		Rigidbody rock = null;
		LoadIsland(() => {
			new GameObject("HermitsShack");
			// The Rigidbody is stored in the outer variable from inside the array initializer. Its
			// gravity is switched off so that the replay turning it back on can be seen.
			new GameObject("FallingRockTrigger").AddComponent<RockFallls>().Rocks = new[] { rock = new GameObject("Rock").AddComponent<Rigidbody>() };
			rock.useGravity = false;
		});
		GameObject logic = GameObject.Find("__Player Logic");
		// These are checked before the first Host.Step, so the save file names are already set
		// when the level has loaded.
		Assert.Equal("JC7.xml", logic.GetComponent<_JournalSaveLoad>()._FileName);
		Assert.Equal("GameItems7.xml", logic.GetComponent<_CheckpointSaveLoad>()._FileName);
		Host.Step();

		// After one step the journal entry and the one saved item are loaded and the earlier
		// puzzles read as solved. The shack and the rock trigger are removed, the rock falls and
		// greyscale is off. The player stands at the place the per-checkpoint test lists for n =
		// 7.
		Assert.Equal("The bridge", Assert.Single(GD.Journal).EnglishText);
		Assert.Equal(1, logic.GetComponent<Inventory>().GetTotalItemsNumber());
		Assert.True(GameObject.Find("WalkingStickPuzzle").GetComponent<WalkingStickPuzzle>().WalkingStickFound);
		Assert.True(GameObject.Find("WoodShedPuzzle").GetComponent<Wood_Shed_Puzzle>().PuzzleComplete);
		Assert.True(GameObject.Find("GeneratorPuzzle").GetComponent<Generator_Puzzle>().PuzzleComplete);
		Assert.True(GameObject.Find("BridgeAPuzzle").GetComponent<Bridge_A_Puzzle>().PuzzleComplete);
		Bridge2_Puzzle bridge2 = GameObject.Find("Bridge2Puzzle").GetComponent<Bridge2_Puzzle>();
		Assert.True(bridge2.IsHandleFound && bridge2.IsHandleInPlace);
		Assert.True(GameObject.Find("Bridge2Puzzle").GetComponent<Bridge2_Rotator>().Rotating);
		Assert.Null(GameObject.Find("HermitsShack"));
		Assert.Null(GameObject.Find("FallingRockTrigger"));
		Assert.True(rock.useGravity);
		Assert.False(GameObject.Find("__Game Logic").GetComponent<Postprocessor>().SetGreyScale);
		Assert.Equal(new Vector3(-6.77f, 4.78f, -44.92f), GameObject.Find("Player").transform.position);
		Assert.Empty(Host.Exceptions);
	}

	[Fact]
	public void ANewGameStartsAtTheStartingPointWithNothingLoaded ()
	{
		// The player is moved to the origin during the build, so the position checked after the
		// step must have been set by the game's own start.
		LoadIsland(() => GameObject.Find("Player").transform.position = Vector3.zero);
		Host.Step();
		Transform player = GameObject.Find("Player").transform;
		Assert.Equal(new Vector3(157.89f, 6.17f, -53.67f), player.position);
		Assert.Equal(new Quaternion(0f, 0.9f, 0f, -0.4f).Normalized(), player.rotation);
		// No line starting with "Number of" is logged, which shows neither save was read.
		Assert.DoesNotContain(Host.Log, line => line.StartsWith("Number of"));
	}

	[Fact]
	public void TheDemoStartsOnTheHillWithTheWalkingStick ()
	{
		GD.ThisBuildIsADemo = true;
		PlayerCameraHeadMover headMover = null;
		// The Camera Pivot with its head mover is built through LoadIslandWith, so it exists
		// before the level's scripts wake.
		LoadIslandWith(() => headMover = new GameObject("Camera Pivot").AddComponent<PlayerCameraHeadMover>());
		ProcessCheckPoints loader = GameObject.Find("__Scene Logic").GetComponent<ProcessCheckPoints>();
		// The demo's voice-over prefabs are given to ProcessCheckPoints after the load but before
		// the first step, each with its narration script disabled.
		loader.BETAVO2Prefab = Host.Prefab("VO2");
		loader.BETAVO2Prefab.AddComponent<NarrationExcerpt02>().enabled = false;
		loader.BETAVO3Prefab = Host.Prefab("VO3");
		loader.BETAVO3Prefab.AddComponent<NarrationExcerpt03>().enabled = false;
		Host.Step();

		Assert.Equal(new Vector3(82.23f, 17.44f, -211.32f), GameObject.Find("Player").transform.position);
		Assert.True(GameObject.Find("Fisherman_Modified_02_ExportTest2@injured_walk_1").GetComponent<PlayerAnimations>().PlayerHasWalkingStick);
		Assert.False(headMover.BobEnabled);
		CharacterMotorMovement movement = GameObject.Find("Player").GetComponent<CharacterMotor>().movement;
		// Demo movement allows a forward speed of 1.65 and sideways and backward speeds of 1.
		Assert.Equal(new[] { 1.65f, 1f, 1f }, new[] { movement.maxForwardSpeed, movement.maxSidewaysSpeed, movement.maxBackwardsSpeed });
		foreach (string name in new[] { "BetaLogo", "BetaVO2", "BetaVO3", "BetaPaperTip", "BetaCompassTip" })
			Assert.NotNull(GameObject.Find(name));
		Assert.Null(GameObject.Find("Checkpoint11"));
		Assert.Empty(Host.Exceptions);
	}

	[Fact]
	public void TheLastCheckpointPlayedAgainFindsTheFollySolved ()
	{
		GD.CheckPoint16_Started = true;
		GD.CheckPoint7_Saved = true;
		// The puzzles after checkpoint 11 are built ahead of the level, and 3.1 s are run rather
		// than one step before anything is checked.
		LoadIslandWith(PuzzlesAfter11);
		Host.Run(3.1f);

		BrennansFollyPuzzle folly = GameObject.Find("BrennansFollyPuzzle").GetComponent<BrennansFollyPuzzle>();
		Assert.True(folly.SignPressed && folly.GateUnLocked && folly.PuzzleComplete);
		SemaphoreCase semaphore = GameObject.Find("SemaphoreCase").GetComponent<SemaphoreCase>();
		Assert.True(semaphore.PuzzleComplete && semaphore.RaiseTheLid);
		Assert.True(GameObject.Find("StoneStoreLid").GetComponent<StoneStore>().LidUp);
		Assert.Null(GameObject.Find("Key1"));
		Assert.Equal(new Vector3(-144.52f, 7.163f, -10.6f), GameObject.Find("Player").transform.position);
		Assert.Empty(Host.Exceptions);
	}

	// The Player run twice over the same persistentDataPath: a new game walks (forward, then to the left) into
	// checkpoint 11 and quits; the next run chooses checkpoint 11 on the checkpoint screen and loads its saves.
	[Fact]
	public void ACheckpointReachedInOneRunIsChosenInTheNext ()
	{
		// Both runs share this opening: 30 s for the logos, then Explore the island and 6 s on the
		// next screen.
		const string toTheCheckpointScreen = "wait 30\nclick Explore the island\nwait 6\n";
		StringWriter first = new StringWriter();
		// The first run starts from the prologue point, holds W for 28 s and then A for 10.9 s,
		// and quits through Escape, Quit and the confirmation.
		Program.Play(new StringReader(toTheCheckpointScreen + "click Checkpoint_Prologue_StartingPoint\nwait 1\nclick ConfirmationButton\nwait 5\n"
			+ "hold W\nwait 28\nrelease W\nhold A\nwait 10.9\nrelease A\nwait 1\nkey Escape\nwait 1\nclick Quit\nwait 1\nclick ConfirmationButton\n"), first);
		// The output ends with [quit], and the checkpoint's item file is on disk for the second
		// run.
		Assert.EndsWith("[quit]", first.ToString().Trim());
		Assert.True(File.Exists(Saved("GameItems11.xml")));

		Restart();
		StringWriter second = new StringWriter();
		Program.Play(new StringReader(toTheCheckpointScreen + "click Checkpoint_11\nwait 5\n"), second);
		Assert.Equal("Island", Application.loadedLevelName);
		Assert.True(GD.CheckPoint11_Started);
		// The journal loaded zero entries, yet no missing-file message appeared, so JC11.xml was
		// written in the first run with no entries in it.
		Assert.Contains("Number of Journal Items Loaded: 0", Host.Log);
		Assert.DoesNotContain("File does not exist", Host.Log);
		Assert.Equal(new Vector3(77.26f, 17.43f, -214.83f), GameObject.Find("Player").transform.position);
		Assert.Empty(Host.Exceptions);
	}

	// Each earlier checkpoint offered on the checkpoint screen and chosen: its replay puts the player at its place.
	[Fact]
	public void EachEarlierCheckpointChosenPutsThePlayerAtItsPlace ()
	{
		// These are flattened x, y, z triples, one per checkpoint, and checkpoint n uses indices
		// 3n-3 to 3n-1. For n = 7 that is indices 18 to 20, giving (-6.77, 4.78, -44.92), the
		// place the checkpoint 7 replay test also expects.
		float[] places = { 164.59f, 5.62f, -58.73f, 133.37f, 7.46f, -72.08f, 88.13f, 7.3f, -62.42f, 88.01f, 7.188f, -60.82f,
			65.55f, 6.53f, -99.22f, 58.86f, 7.91f, -100.74f, -6.77f, 4.78f, -44.92f, -76.92f, 5.41f, -28.15f,
			50.02f, 11.21f, -128.95f, 52.43f, 14.57f, -153.38f };
		for (int n = 1; n <= 10; n++) {
			// Each pass starts from a fresh state, and only CheckPoint{n}_Available is set, by
			// reflection, before the Checkpoints screen loads.
			Restart();
			typeof(GlobalData).GetField("CheckPoint" + n + "_Available").SetValue(GD, true);
			LoadLevel("Checkpoints");
			Host.Step();
			Program.ClickOn("Checkpoint_" + n);
			// Clicking Checkpoint_n must bring up the Island within 10 s, and 2 s more are run
			// before the position is read.
			Assert.True(Host.RunUntil(() => Application.loadedLevelName == "Island", 10f));
			Host.Run(2f);
			Assert.Equal(new Vector3(places[3 * n - 3], places[3 * n - 2], places[3 * n - 1]), GameObject.Find("Player").transform.position);
			Assert.Empty(Host.Exceptions);
		}
	}

	// The Player run twice. A new game walks forward for 9 s and quits; the next run's statistics screen
	// shows a footstep for each step of the footstep sounds (one every 0.45 s and a frame), the distance walked
	// (less the two frames before the walk is noticed) and the 13.5 s spent in the Island (from its load to the
	// pause menu).
	[Fact]
	public void TheStepsDistanceAndTimeOfANewGameAreShownOnTheStatisticsScreenOfTheNextRun ()
	{
		// The first run starts a new game, holds W for 9 s, then quits.
		Program.Play(new StringReader("wait 30\nclick Explore the island\nwait 6\nclick Checkpoint_Prologue_StartingPoint\nwait 1\nclick ConfirmationButton\n"
			+ "wait 5\nhold W\nwait 9\nrelease W\nwait 1\nkey Escape\nwait 1\nclick Quit\nwait 1\nclick ConfirmationButton\n"), new StringWriter());
		// This is the straight-line distance from the new-game starting point to where the player
		// stopped, taken before Restart clears the scene.
		float walked = Vector3.Distance(new Vector3(157.89f, 6.17f, -53.67f), GameObject.Find("Player").transform.position);

		Restart();
		Program.Play(new StringReader("wait 30\nclick Statistics\nwait 3\n"), new StringWriter());
		// At one step per 0.45 s plus a frame, fewer than 20 steps fit into the 9 s, which gives
		// 19.
		Assert.Equal("Footsteps taken = 19", GameObject.Find("Statistic_1").guiText.text);
		// The first 20 characters of Statistic_2 are its label. The rest is parsed as kilometres
		// and must match walked / 1000 within 0.0005, which is half a metre.
		Assert.Equal(walked / 1000f, float.Parse(GameObject.Find("Statistic_2").guiText.text.Substring(20)), 0.0005f);
		// The 13.5 s show as 13 seconds, so the fraction is dropped rather than rounded up.
		Assert.Equal("Time spent exploring = 0 hours 0 minutes and 13 seconds", GameObject.Find("Statistic_3").guiText.text);
	}
}
