/*
 * Load clears the engine, builds the menu or level objects, wires script fields through Inspect,
 * then runs one frame. Play turns a typed line into engine input followed by at least one frame.
 * State reports the drawn items and, when an object named Light exists, the helicopter's status.
 * Play and State act on whatever scene the engine holds, so Load has to come first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The engine's part: builds each scene in code with the real scripts, fills their fields by name
/// as the Inspector does, and plays it from typed input.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Program checks its argument against these; Load builds the level for any name other than the
	/// first two.
	/// </summary>
	public static readonly string[] names = { "Menu", "Menu22", "Level" };

	public const string usage = "usage: click X Y | key NAME | enter TAG | wait S | send METHOD | an empty line";

	/// <summary>
	/// Tags of the level's trigger zones; BuildLevel makes one tagged collider object per entry,
	/// named "zone " plus the tag, so that "enter TAG" can find it.
	/// </summary>
	static readonly string[] zones = { "cube", "cube1", "cube2", "cube3", "cube4", "cube5", "cube6", "cube7", "cube8", "cube9", "cube9_1", "cube8_1", "cubedis3", "cubedis4", "cubedis5" };

	/// <summary>Makes the scene anew and runs its first frame.</summary>
	public static void Load(string scene)
	{
		Engine.NewScene();
		if (scene == "Menu")
			BuildMenu<Menu>();
		else if (scene == "Menu22")
			BuildMenu<Menu22>();
		else
			BuildLevel();
		// This first frame runs Start on every new script, then Update and the GUI passes, so
		// State has drawn output right after Load.
		Engine.Frame();
	}

	static void BuildMenu<T>() where T : MonoBehaviour, new()
	{
		GameObject menu = new GameObject(typeof(T).Name);
		menu.AddComponent<AudioSource>();
		// Indexes 0 to 18 each hold a distinct empty style, so the GUI can report a button's style
		// by its index in this array.
		GUISkin skin = new GUISkin { customStyles = new GUIStyle[19] };
		for (int i = 0; i < skin.customStyles.Length; i++)
			skin.customStyles[i] = new GUIStyle();
		// Only GUISkin, Texture and AudioClip fields get a value. A Texture or AudioClip gets a
		// new asset named after its field, which is the name the drawn lines show. Every other
		// field gets null, which Inspect leaves alone.
		Inspect(menu.AddComponent<T>(), field => field.FieldType == typeof(GUISkin) ? skin
			: field.FieldType == typeof(Texture) || field.FieldType == typeof(AudioClip) ? Placeholder(field) : null);
	}

	static UnityEngine.Object Placeholder(FieldInfo field)
	{
		// The field's type needs a public parameterless constructor, as Texture and AudioClip
		// have.
		UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
		asset.name = field.Name;
		return asset;
	}

	static void BuildLevel()
	{
		Dictionary<string, object> named = new Dictionary<string, object>();
		// Each public field of enemyactive1 whose name starts with enemy gets a prefab of that
		// name and an origin point. For enemy3_4 the origin is Enemy_Origin_pt3_4. Its x is the
		// dictionary count after the add, so the first origin sits at 1, the next at 2, and all
		// are distinct.
		foreach (FieldInfo field in typeof(enemyactive1).GetFields())
			if (field.Name.StartsWith("enemy"))
			{
				named[field.Name] = Engine.Prefab(field.Name);
				new GameObject("Enemy_Origin_pt" + field.Name.Substring(5)).transform.position = new Vector3(named.Count, 0, 0);
			}
		GameObject helicopter = new GameObject("Helicopter");
		named["helidis"] = helicopter;
		// The keys must equal the scripts' field names, because byName looks each field up by its
		// own name.
		named["HeliIntelliganci"] = helicopter.AddComponent<HeliAI3>();
		named["DepartingScript"] = helicopter.AddComponent<HeliAIReturn2>();
		named["lght"] = new GameObject("Light").AddComponent<Light>();
		named["train"] = Touching("train", "train");
		foreach (string name in new[] { "rightEnemy1", "rightEnemy2", "enemyLeft", "enemyLeft1", "enemyLeft2" })
			named[name] = new GameObject(name);
		foreach (string tag in zones)
			Touching("zone " + tag, tag);
		// A name not in the dictionary gives null, so that field keeps whatever the script set.
		Func<FieldInfo, object> byName = field => named.GetValueOrDefault(field.Name);
		// The player and the trigger are wired last, after every named object is in the
		// dictionary.
		Inspect(Touching("Player", "Player").AddComponent<enemyactive1>(), byName);
		GameObject trigger = Touching("Train trigger", "Untagged");
		Inspect(trigger.AddComponent<enemyactive2>(), byName);
		Inspect(trigger.AddComponent<enemydeactivation1>(), byName);
	}

	static GameObject Touching(string name, string tag)
	{
		GameObject touching = new GameObject(name);
		touching.tag = tag;
		// The Collider is what Engine.Enter passes to OnTriggerEnter; Enter finds the object by
		// tag, not by name.
		touching.AddComponent<Collider>();
		return touching;
	}

	static void Inspect(MonoBehaviour script, Func<FieldInfo, object> value)
	{
		// GetFields without flags returns only public fields; a null from value leaves the field
		// untouched.
		foreach (FieldInfo field in script.GetType().GetFields())
			if (value(field) is object set)
				field.SetValue(script, set);
	}

	/// <summary>Runs one input line; false, having run nothing, for a line it does not know.</summary>
	public static bool Play(string line)
	{
		// Runs of spaces collapse, so an empty or blank line gives no words and still runs one
		// frame.
		string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		CultureInfo culture = CultureInfo.InvariantCulture;
		// InvariantCulture reads a dot as the decimal separator whatever the machine's locale.
		if (word.Length == 3 && word[0] == "click" && float.TryParse(word[1], culture, out float x) && float.TryParse(word[2], culture, out float y))
			Engine.Click(x, y);
		else if (word.Length == 2 && word[0] == "key" && Enum.TryParse(word[1], out KeyCode key))
			Engine.Key(key);
		else if (word.Length == 2 && word[0] == "enter")
			Engine.Enter(word[1]);
		else if (word.Length == 2 && word[0] == "send")
			Engine.Send(word[1]);
		else if (word.Length == 2 && word[0] == "wait" && float.TryParse(word[1], culture, out float seconds))
		{
			// Counting the closing Frame, about S divided by step frames run in all. For "wait 1",
			// round(50) is 50, so this loop runs 49 and the final Frame makes 50. For "wait 0.01",
			// 0.5 rounds to 0, so only the final frame runs.
			for (int frame = 1; frame < Math.Round(seconds / Engine.step); frame++)
				Engine.Frame();
		}
		else if (word.Length != 0)
			return false;
		Engine.Frame();
		return true;
	}

	/// <summary>What the last frame drew and, in the level, the light and the helicopter.</summary>
	public static IEnumerable<string> State()
	{
		foreach (string drawn in Engine.drawn)
			yield return drawn;
		// Find skips inactive objects and objects removed from the scene, so a destroyed
		// helicopter reads as removed. Only the level builds a Light, so the menus print just
		// their drawn lines.
		GameObject light = GameObject.Find("Light");
		GameObject helicopter = GameObject.Find("Helicopter");
		if (light != null)
			yield return "light " + (light.GetComponent<Light>().enabled ? "on" : "off") + (helicopter == null ? ", helicopter removed"
				: ", helicopter at " + helicopter.transform.position + ", HeliAI3 " + helicopter.GetComponent<HeliAI3>().enabled
				+ ", HeliAIReturn2 " + helicopter.GetComponent<HeliAIReturn2>().enabled);
	}
}
