// A stand-in for the Unity engine, which is not rebuilt: the host's side of it. It holds the one scene of
// live objects, runs the frame loop, hands in the host's input and trigger contacts, and keeps the log.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Game time that one frame advances, in seconds.</summary>
		public const double step = 0.02;

		/// <summary>Every line written since the scene was made, in order.</summary>
		public static readonly List<string> log = new List<string>();

		/// <summary>What the last frame drew: each texture and button with its rect.</summary>
		public static readonly List<string> drawn = new List<string>();

		public static bool quit;

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static (float x, float y)? click;
		internal static KeyCode key;
		internal static bool drawing;
		internal static bool constructing;
		static double time;
		static readonly List<(double due, Action action)> timers = new List<(double, Action)>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

		public static void NewScene()
		{
			AudioListener.volume = 1;
			Application.platform = RuntimePlatform.Android;
			scene.Clear();
			timers.Clear();
			started.Clear();
			log.Clear();
			drawn.Clear();
			time = 0;
			quit = false;
		}

		/// <summary>An asset to instantiate from: a GameObject that is not in the scene.</summary>
		public static GameObject Prefab(string name)
		{
			GameObject prefab = new GameObject(name);
			scene.Remove(prefab);
			return prefab;
		}

		/// <summary>A click at GUI pixels, origin top left, for the next frame.</summary>
		public static void Click(float x, float y)
		{
			click = (x, y);
		}

		/// <summary>A key press for the next frame.</summary>
		public static void Key(KeyCode pressed)
		{
			key = pressed;
		}

		/// <summary>The active object tagged so touches the triggers: every script's OnTriggerEnter gets its collider.</summary>
		public static void Enter(string tag)
		{
			Collider other = scene.Find(o => o.active && o.tag == tag)?.GetComponent<Collider>();
			if (other != null)
				Send("OnTriggerEnter", other);
		}

		/// <summary>Calls the method by name on every running script that has it, as a plug-in's message does.</summary>
		public static void Send(string method, params object[] args)
		{
			Each(method, script => true, args);
		}

		public static void Frame()
		{
			time += step;
			Each("Start", started.Add);
			Send("Update");
			foreach (var timer in timers.Where(t => t.due <= time + 1e-6).ToList())
			{
				timers.Remove(timer);
				Catch(timer.action);
			}
			if (click != null)
				Send("OnGUI");
			click = null;
			Send("OnGUI");
			drawn.Clear();
			drawing = true;
			Send("OnGUI");
			drawing = false;
			key = KeyCode.None;
		}

		public static void Write(string line)
		{
			Console.WriteLine(line);
			log.Add(line);
		}

		internal static string Format(params float[] values)
		{
			return "(" + string.Join(", ", values.Select(v => v.ToString("0.##", CultureInfo.InvariantCulture))) + ")";
		}

		internal static void After(double delay, Action action)
		{
			timers.Add((time + delay, action));
		}

		internal static void Resume(IEnumerator routine)
		{
			Catch(() =>
			{
				if (routine.MoveNext())
					After(Math.Max(step, (routine.Current as WaitForSeconds)?.seconds ?? 0), () => Resume(routine));
			});
		}

		internal static void Call(object target, string method, params object[] args)
		{
			MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info != null)
				Catch(() => info.Invoke(target, args));
		}

		static void Each(string method, Func<MonoBehaviour, bool> which, params object[] args)
		{
			foreach (MonoBehaviour script in scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
				if (script.enabled && script.gameObject.active && scene.Contains(script.gameObject) && which(script))
					Call(script, method, args);
		}

		/// <summary>As in Unity, a script's exception is logged with its type and play goes on.</summary>
		internal static void Catch(Action action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				Exception thrown = e is TargetInvocationException ? e.InnerException : e;
				Write(thrown.GetType().Name + ": " + thrown.Message);
			}
		}
	}
}
