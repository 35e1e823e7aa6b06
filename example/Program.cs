/*
 * Plays the one scene named as the argument from typed lines, printing its state after each known
 * line; a wrong argument lists the scenes and returns 2.
 */
using System;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		if (args.Length != 1 || Array.IndexOf(Scenes.names, args[0]) < 0)
		{
			Console.Error.WriteLine("scenes: " + string.Join(", ", Scenes.names));
			return 2;
		}
		Scenes.Load(args[0]);
		Show();
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			if (Scenes.Play(line))
				Show();
			else
				Console.WriteLine(Scenes.usage);
		}
		return 0;
	}

	static void Show()
	{
		foreach (string state in Scenes.State())
			Console.WriteLine("  " + state);
	}
}
