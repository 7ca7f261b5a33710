// Stand-in for Unity's player services (UnityEngine is not rebuilt here): Time, Input, Screen,
// Application, PlayerPrefs, Debug, AudioListener, Camera and Gizmos, plainly, for the members that
// the game's scripts call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale { get => Runtime.timeScale; set => Runtime.timeScale = Math.Max(0, value); }
		public static float time => (float)Runtime.time;
		public static float timeSinceLevelLoad => (float)(Runtime.time - Runtime.levelLoadTime);
		public static float deltaTime => Runtime.deltaTime;
	}

	public enum KeyCode { None, Escape, W, L }

	public static class Input
	{
		public static Vector3 mousePosition => Runtime.mouse;
		public static bool GetMouseButton(int button) => Runtime.held[button];
		public static bool GetMouseButtonDown(int button) => Runtime.down[button];
		public static bool GetMouseButtonUp(int button) => Runtime.up[button];
		public static bool GetKeyDown(KeyCode key) => Runtime.keys.Contains(key);
		/// <summary>
		/// A name that matches none of the four KeyCode members gives false here, while Unity
		/// throws an ArgumentException for an unknown key name.
		/// </summary>
		public static bool GetKeyDown(string name) => Enum.TryParse(name, true, out KeyCode key) && GetKeyDown(key);
	}

	public static class Screen
	{
		public static int width => Runtime.ScreenWidth;
		public static int height => Runtime.ScreenHeight;
	}

	public static class Application
	{
		public static string loadedLevelName => Runtime.loadedLevel;
		public static void LoadLevel(string name) => Runtime.RequestLoad(name);
		public static void Quit() => Runtime.QuitRequested = true;
		public static void OpenURL(string url) => Runtime.Output("url: " + url);
	}

	public static class Debug
	{
		public static void Log(object message) => Runtime.Output(message?.ToString() ?? "Null");
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	// Typed int, float and string values kept in a text file, one "type key value" a line,
	// written at each change.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string file;

		internal static void Load(string path)
		{
			file = path;
			values.Clear();
			if (path == null || !File.Exists(path)) return;
			foreach (var line in File.ReadAllLines(path))
			{
				var parts = line.Split(' ', 3);
				if (parts.Length < 3) continue;
				var ci = CultureInfo.InvariantCulture;
				if (parts[0] == "int" && int.TryParse(parts[2], NumberStyles.Integer, ci, out int i)) values[parts[1]] = i;
				else if (parts[0] == "float" && float.TryParse(parts[2], NumberStyles.Float, ci, out float f)) values[parts[1]] = f;
				else if (parts[0] == "string") values[parts[1]] = parts[2];
			}
		}

		static void Save()
		{
			if (file == null) return;
			var lines = new List<string>();
			foreach (var kv in values)
			{
				string type = kv.Value is int ? "int" : kv.Value is float ? "float" : "string";
				lines.Add(type + " " + kv.Key + " " + Convert.ToString(kv.Value, CultureInfo.InvariantCulture));
			}
			File.WriteAllLines(file, lines);
		}

		public static int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;
		/// <summary>
		/// Each set or delete writes the whole file at once, where Unity keeps changes in memory
		/// until PlayerPrefs.Save or quit.
		/// </summary>
		public static void SetInt(string key, int value) { values[key] = value; Save(); }
		public static void SetFloat(string key, float value) { values[key] = value; Save(); }
		public static void DeleteAll() { values.Clear(); Save(); }
	}

	// Orthographic only; positions follow the camera's transform and orthographicSize.
	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		public static Camera main
		{
			get
			{
				foreach (var go in GameObject.FindGameObjectsWithTag("MainCamera"))
				{
					var cam = go.GetComponent<Camera>();
					if (cam != null && cam.enabled) return cam;
				}
				return null;
			}
		}

		public Vector3 ScreenToViewportPoint(Vector3 p) => new Vector3(p.x / Screen.width, p.y / Screen.height, p.z);

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float aspect = (float)Screen.width / Screen.height;
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x / Screen.width - 0.5f) * 2 * orthographicSize * aspect,
				c.y + (p.y / Screen.height - 0.5f) * 2 * orthographicSize, c.z + p.z);
		}

		/// <summary>
		/// The ray always points along world forward, whatever the camera's rotation, while Unity's
		/// ray follows the way the camera faces.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 p) => new Ray(ScreenToWorldPoint(new Vector3(p.x, p.y, 0)), Vector3.forward);
	}

	// Nothing is drawn here.
	public static class Gizmos
	{
		public static Color color;
		public static void DrawWireSphere(Vector3 center, float radius) { }
	}
}

namespace UnityEngine.SceneManagement
{
	// The scripts name this namespace but call nothing in it; scenes load through Application.
	public static class SceneManager { }
}
