// A stand-in for the Unity engine, which is not rebuilt: the immediate-mode GUI, the screen and input.
using System;

namespace UnityEngine
{
	public static class Screen
	{
		public static int width => Size("get_width", 800);

		public static int height => Size("get_height", 480);

		/// <summary>As in Unity, the screen may not be read from a component's constructor.</summary>
		static int Size(string getter, int value)
		{
			return Engine.constructing ? throw new UnityException(getter + " is not allowed to be called from a MonoBehaviour constructor, call it in Awake or Start instead") : value;
		}
	}

	public class UnityException : Exception
	{
		public UnityException(string message) : base(message)
		{
		}
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Input
	{
		/// <summary>True in the frame that the host handed the key in for.</summary>
		public static bool GetKeyDown(KeyCode key)
		{
			return key == Engine.key;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString()
		{
			return Engine.Format(x, y, width, height);
		}
	}

	public class GUIStyle
	{
	}

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles;
	}

	/// <summary>As in Unity, OnGUI runs for each event: the frame's click if any, then the layout, then the repaint, which draws.</summary>
	public static class GUI
	{
		public static GUISkin skin;

		public static void DrawTexture(Rect position, Texture image)
		{
			if (Engine.drawing)
				Engine.drawn.Add("DrawTexture " + image?.name + " " + position);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Button(position, (Texture)null, style);
		}

		/// <summary>True for the first button that holds the frame's click.</summary>
		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			if (Engine.drawing)
				Engine.drawn.Add("Button style " + Array.IndexOf(skin.customStyles, style) + (image == null ? "" : " " + image.name) + " " + position);
			if (Engine.click is not (float x, float y) || x < position.x || y < position.y || x >= position.x + position.width || y >= position.y + position.height)
				return false;
			Engine.click = null;
			return true;
		}
	}
}
