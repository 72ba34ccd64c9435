using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in keeps its state in statics, as Unity does, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene, time 0, timeScale 1, no keys held, no PlayerPrefs, and the
/// scripts' flags as a fresh start of the game leaves them.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest()
	{
		UnityEngine.Scene.Reset();
		GameCode1.done1 = GameCode1.done2 = GameCode1.done3 = false;
		GameCode1.reset1 = GameCode1.reset2 = GameCode1.reset3 = GameCode1.reset4 = false;
		CURRENTTIMER.back = false;
	}

	/// <summary>
	/// Plays the commands as the player does, and returns what they printed.
	/// </summary>
	protected static string Play(params string[] commands)
	{
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		try
		{
			foreach (string command in commands)
				Player.Play(command);
		}
		finally
		{
			Console.SetOut(console);
		}
		return printed.ToString();
	}

	protected static GameObject Get(string path)
	{
		return UnityEngine.Scene.All().FirstOrDefault(o => o.Path == path);
	}

	protected static bool Active(string path)
	{
		return Get(path).activeSelf;
	}

	protected static T Part<T>(string path)
	{
		return Get(path).GetComponent<T>();
	}

	protected static string Level
	{
		get { return Application.loadedLevelName; }
	}
}
