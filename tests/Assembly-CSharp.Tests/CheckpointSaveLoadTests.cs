using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class CheckpointSaveLoadTests : GameTest
{
	[Fact]
	public void TheItemsSavedAtACheckpointAreLoadedBack ()
	{
		_CheckpointSaveLoad saver = null;
		Item handle = null, keys = null;
		Host.Build(() => {
			saver = new GameObject("__Player Logic").AddComponent<_CheckpointSaveLoad>();
			handle = new GameObject("Bridge2_Handle").AddComponent<Item>();
			keys = new GameObject("Wood Shed Keys").AddComponent<Item>();
		});
		Host.Step();
		handle.Collected = true;
		keys.Collected = true;
		keys.InUse = true;
		saver._FileName = "GameItems7.xml";
		saver.SaveTheGameItems();
		Assert.True(File.Exists(Path.Combine(DataPath, "GameItems7.xml")));

		_CheckpointSaveLoad loader = null;
		Host.Build(() => loader = new GameObject("Loader").AddComponent<_CheckpointSaveLoad>());
		loader._FileName = "GameItems7.xml";
		List<SaveStructure.GameItems> items = loader.LoadTheGameItems();

		Assert.Equal(2, items.Count);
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
		Assert.Empty(loader.LoadTheGameItems());
		Assert.Contains("File does not exist", Host.Log);
	}
}
