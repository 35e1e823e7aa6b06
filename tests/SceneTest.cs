using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from fresh prefs and drives its scene as the start does.</summary>
public abstract class SceneTest
{
	protected readonly string prefs = Path.GetTempFileName();

	protected SceneTest()
	{
		PlayerPrefs.Open(prefs);
		Menu.isQuit = false;
		Menu22.isQuit = false;
	}

	/// <summary>Runs the input lines and gives what they logged.</summary>
	protected static List<string> Play(params string[] lines)
	{
		int from = Engine.log.Count;
		foreach (string line in lines)
			Assert.True(Scenes.Play(line));
		return Engine.log.GetRange(from, Engine.log.Count - from);
	}

	protected static bool Drew(string what)
	{
		return Engine.drawn.Exists(drawn => drawn.StartsWith(what));
	}
}
