using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a fresh player, with its own folder for PlayerPrefs and saves.
public abstract class GameTest : IDisposable
{
	protected readonly string DataPath;

	protected GameTest ()
	{
		Host.Reset();
		DataPath = Path.Combine(Path.GetTempPath(), "island-tests", Guid.NewGuid().ToString("N"));
		Host.PersistentDataPath = DataPath;
	}

	public virtual void Dispose ()
	{
		Host.Reset();
		if (Directory.Exists(DataPath)) Directory.Delete(DataPath, true);
	}

	protected static T Add<T> (string name) where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}
}
