// A stand-in for the Unity engine, which is not rebuilt: objects, components and sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Unlike Unity, which copies every component of the original, this stub makes a new
		/// GameObject with only a Transform, the name plus (Clone), the tag and the position,
		/// ignoring rotation.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = new GameObject(original.name + "(Clone)");
			clone.tag = ((GameObject)original).tag;
			clone.transform.position = position;
			Engine.Write("Instantiate: " + clone.name + " at " + position);
			return clone;
		}

		/// <summary>
		/// In this stub a GameObject leaves the scene at once and anything else is ignored; Unity
		/// also destroys components and defers removal to the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject gone && Engine.scene.Remove(gone))
				Engine.Write("Destroy: " + gone.name);
		}

		public static void Destroy(Object obj, float t)
		{
			Engine.After(t, () => Destroy(obj));
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public GameObject gameObject => this;

		public Transform transform => GetComponent<Transform>();

		public bool activeSelf => active;

		/// <summary>The active object of that name in the scene, or null.</summary>
		public static GameObject Find(string name)
		{
			return Engine.scene.Find(o => o.active && o.name == name);
		}

		public void SetActive(bool value)
		{
			active = value;
			Engine.Write((value ? "SetActive(true): " : "SetActive(false): ") + name);
		}

		public T GetComponent<T>() where T : Component
		{
			return components.Find(c => c is T) as T;
		}

		/// <summary>As in Unity, an exception in the constructor is logged and the component kept; Awake follows.</summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = (T)RuntimeHelpers.GetUninitializedObject(typeof(T));
			Engine.constructing = true;
			Engine.Catch(() => typeof(T).GetConstructor(Type.EmptyTypes).Invoke(component, null));
			Engine.constructing = false;
			component.gameObject = this;
			components.Add(component);
			Engine.Call(component, "Awake");
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class Collider : Component
	{
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Light : Behaviour
	{
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}

		/// <summary>Runs to the first yield at once; the rest runs in later frames.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Resume(routine);
		}

		public void Invoke(string methodName, float time)
		{
			Engine.After(time, () => Engine.Call(this, methodName));
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Texture : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Engine.Write("AudioSource.PlayOneShot: " + clip.name);
		}

		public void Stop()
		{
			Engine.Write("AudioSource.Stop: " + gameObject.name);
		}
	}

	public static class AudioListener
	{
		static float current = 1;

		public static float volume
		{
			get => current;
			set
			{
				if (value != current)
					Engine.Write("AudioListener.volume: " + value);
				current = value;
			}
		}
	}
}
