// A plain stand-in for the Unity engine: screen, input, time, scene loading, stored settings and
// the device calls. Sounds, vibration, scene loads and errors only add a line to Engine.Log.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get; private set; }
		public static int height { get; private set; }
		public static bool fullScreen { get; set; }

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public enum KeyCode { Escape }

	/// <summary>The player's input for the current frame; the engine loop fills and clears it.</summary>
	public static class Input
	{
		public static Vector3 mousePosition { get; internal set; }
		internal static bool held, released;
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		internal static Vector2 axis;

		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && released; }
		public static float GetAxis(string axisName) { return axisName == "Mouse X" ? axis.x : axisName == "Mouse Y" ? axis.y : 0; }
	}

	public static class Time
	{
		public static float deltaTime { get { return Engine.FrameTime; } }
	}

	public static class Application
	{
		/// <summary>Asks for a scene; it replaces the current one once this frame is over.</summary>
		public static void LoadLevel(string name)
		{
			Engine.Log.Add("load " + name);
			Engine.pendingLoad = name;
		}
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { int v; return ints.TryGetValue(key, out v) ? v : 0; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void DeleteAll() { ints.Clear(); }
	}

	public static class Handheld
	{
		public static void Vibrate() { Engine.Log.Add("vibrate"); }
	}

	public static class Debug
	{
		public static void LogError(object message) { Engine.Log.Add("error " + message); }
	}
}
