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
}
