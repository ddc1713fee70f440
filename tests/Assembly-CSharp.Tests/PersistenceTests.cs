using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// Settings in PlayerPrefs, the journal and items saved at a checkpoint, and a checkpoint played again.
public class PersistenceTests : GameTest
{
	static GlobalData GD { get { return GlobalData.Instance; } }

	public override void Dispose ()
	{
		Application._systemLanguage = null;
		base.Dispose();
	}

	// The Player started again over the same persistentDataPath: a fresh engine and fresh game singletons.
	static void Restart ()
	{
		Host.Reset();
		foreach (Type type in new[] { typeof(GlobalData), typeof(AchievementData), typeof(StatisticsData) })
			type.GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		Item.staticNumber = 0;
	}

	string Saved (string file) { return Path.Combine(DataPath, file); }

	// P1
	[Fact]
	public void SettingsChosenInOneRunAreReadInTheNext ()
	{
		Host.SystemLanguage = SystemLanguage.French;
		LoadLevel("Main Menu");
		Assert.Equal(1, GD.LanguageIndex);
		Assert.Equal(Language.FRENCH, GD.Language);
		Assert.Equal(65, GD.FOV);

		LoadLevel("Settings");
		Host.Run(3);
		Program.ClickOn("Video");
		Host.Run(2);
		for (int i = 0; i < 15; i++) Program.ClickOn("FOVRightArrow");
		Program.ClickOn("Audio");
		Host.Run(2);
		Program.ClickOn("SubtitlesBox");

		Restart();
		LoadLevel("Main Menu");
		Assert.Equal(80, GD.FOV);
		Assert.False(GD.SubTitlesOn);
		Assert.Equal(Language.FRENCH, GD.Language);
	}

	[Fact]
	public void LeavingTheGameAddsThePlayingTimeToTheTotal ()
	{
		PlayerPrefs.SetInt("TimePlayingSeconds1", 100);
		StatisticsData.Instance.TimePlayingSeconds_Local = 25;
		FileIO.SaveQuitData();
		Assert.Equal(100, PlayerPrefs.GetInt("TimePlayingSeconds1"));
		FileIO.SaveQuitDataMenu();
		Assert.Equal(125, PlayerPrefs.GetInt("TimePlayingSeconds1"));
		Assert.Equal(0, StatisticsData.Instance.TimePlayingSeconds_Local);
	}

	// P2
	[Fact]
	public void TheJournalSavedAtACheckpointIsLoadedBack ()
	{
		LoadIsland();
		Host.Step();
		GameObject logic = GameObject.Find("__Player Logic");
		_JournalSaveLoad saveLoad = logic.GetComponent<_JournalSaveLoad>();
		logic.GetComponent<Journal>().AddJournalEntry(new JournalEntry { Uid = 3, EnglishText = "The wood shed", IrishText = "An bothán" });
		saveLoad._FileName = "JC7.xml";
		saveLoad.SaveTheJournal();
		Assert.Contains("<ArrayOfJournalItems", File.ReadAllText(Saved("JC7.xml")));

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
		saveLoad._FileName = "JC3.xml";
		saveLoad.LoadTheJournal();
		Assert.Empty(GD.Journal);
		Assert.Contains("File does not exist", Host.Log);
	}

	// P3
	[Fact]
	public void WalkingIntoCheckpoint11SavesTheProgressAndShowsTheBanner ()
	{
		LoadIsland(() => Add<Item>("Wood Shed Keys").Collected = true);
		GD.Language = Language.FRENCH;
		GD.Journal.Add(new JournalEntry { Uid = 1, EnglishText = "Mulligan's Slope" });
		Host.Step();
		GameObject.Find("Player").transform.position = GameObject.Find("Checkpoint11").transform.position;
		Host.Step();

		Assert.True(GD.CheckPoint11_Available && GD.CheckPoint11_Saved);
		Assert.Equal(1, PlayerPrefs.GetInt("CheckPoint11_Available"));
		Assert.Equal(1, PlayerPrefs.GetInt("CheckPoint11_Saved"));
		Assert.Contains("Mulligan's Slope", File.ReadAllText(Saved("JC11.xml")));
		Assert.Contains("Wood Shed Keys", File.ReadAllText(Saved("GameItems11.xml")));
		Assert.Null(GameObject.Find("Checkpoint11"));
		GameObject banner = GameObject.Find("CheckPointReached(Clone)");
		Host.Run(0.75f);
		Assert.Same(Resources.Load("French/CheckpointReached"), banner.guiTexture.texture);
		Assert.Equal(0.5f, banner.guiTexture.color.a, 1);
		Host.Run(5.5f);
		Assert.Null(GameObject.Find("CheckPointReached(Clone)"));
	}

	[Fact]
	public void ACheckpointAlreadySavedIsOnlyMadeAvailable ()
	{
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
}
