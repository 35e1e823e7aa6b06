// A stand-in for the Unity engine, which is not rebuilt: the platform, stored settings, resources, the log,
// time and vectors.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		Android,
		IPhonePlayer
	}

	public enum AndroidActivityIndicatorStyle
	{
		Small
	}

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.Android;

		public static void OpenURL(string url)
		{
			Engine.Write("Application.OpenURL: " + url);
		}

		public static void LoadLevel(int index)
		{
			Engine.Write("Application.LoadLevel: " + index);
		}

		public static void Quit()
		{
			Engine.quit = true;
			Engine.Write("Application.Quit");
		}
	}

	public static class Handheld
	{
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style)
		{
			Engine.Write("Handheld.SetActivityIndicatorStyle: " + style);
		}

		public static void StartActivityIndicator()
		{
			Engine.Write("Handheld.StartActivityIndicator");
		}
	}

	/// <summary>Settings kept in a file, a key and its value a line, so that they outlive a run.</summary>
	public static class PlayerPrefs
	{
		static string file = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values => values ??= File.Exists(file)
			? File.ReadLines(file).Select(line => line.Split('\t', 2)).ToDictionary(pair => pair[0], pair => pair[1])
			: new Dictionary<string, string>();

		/// <summary>Points the settings at another file, read when next asked.</summary>
		public static void Open(string path)
		{
			file = path;
			values = null;
		}

		public static string GetString(string key)
		{
			return Values.TryGetValue(key, out string value) ? value : "";
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(file, Values.Select(pair => pair.Key + "\t" + pair.Value));
		}
	}

	/// <summary>The game's own art, from the Resources folder copied beside the built program.</summary>
	public static class Resources
	{
		public static Object Load(string path, Type systemTypeInstance)
		{
			if (!Directory.EnumerateFiles(Path.Combine(AppContext.BaseDirectory, "Resources"), path + ".*").Any())
				return null;
			Object asset = (Object)Activator.CreateInstance(systemTypeInstance);
			asset.name = path;
			return asset;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Write("" + message);
		}
	}

	public static class Time
	{
		public static float deltaTime => (float)Engine.step;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 forward => new Vector3(0, 0, 1);

		public static Vector3 back => new Vector3(0, 0, -1);

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public override string ToString()
		{
			return Engine.Format(x, y, z);
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity => new Quaternion();
	}
}
