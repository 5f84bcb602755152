// Stand-in for the Unity engine's static services (not the engine itself): time on a virtual
// clock, input passed by the host, settings from environment variables (GAME_PREFS, GAME_SEED,
// GAME_SCREEN), PlayerPrefs kept in one file, Resources registered by the host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Time
	{
		internal static double clock;
		public static float deltaTime { get; internal set; }
		public static float time { get { return (float)clock; } }
		public static float timeScale { get; set; } = 1;
	}

	public sealed class Application
	{
		internal static int frameRate = 60;
		/// <summary>
		/// Zero or negative values are ignored here, unlike Unity, where -1 restores the platform's
		/// default rate.
		/// </summary>
		public static int targetFrameRate { get { return frameRate; } set { if (value > 0) frameRate = value; } }
		public static void LoadLevelAdditive(string name) { Engine.LoadLevel(name); }
		public static void OpenURL(string url) { Console.WriteLine("open url: " + url); }
	}

	public sealed class Screen
	{
		static int Size(int i)
		{
			string s = Environment.GetEnvironmentVariable("GAME_SCREEN") ?? "640x1136";
			return int.Parse(s.Split('x')[i]);
		}
		public static int width { get { return Size(0); } }
		public static int height { get { return Size(1); } }
		public static int sleepTimeout { get; set; }
	}

	public enum KeyCode { Escape = 27 }

	public sealed class Input
	{
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		/// <summary>The host presses a key for the next frame.</summary>
		public static void Press(KeyCode key) { keys.Add(key); }
		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }
	}

	public sealed class Random
	{
		/// <summary>
		/// The seed comes from GAME_SEED, or 1 if it is unset, so runs repeat. Unity seeds randomly
		/// at startup.
		/// </summary>
		static readonly System.Random random = new System.Random(int.Parse(Environment.GetEnvironmentVariable("GAME_SEED") ?? "1"));
		public static int Range(int min, int max) { return max <= min ? min : random.Next(min, max); }
		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	public sealed class Debug
	{
		public static void Log(object message) { Console.WriteLine("log: " + message); }
	}

	public sealed class Resources
	{
		/// <summary>The project's Resources folder: the host puts its blank assets here.</summary>
		public static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
		public static Object Load(string path) { Object o; return assets.TryGetValue(path, out o) ? o : null; }
	}

	public class PlayerPrefs
	{
		static Dictionary<string, string> values;
		static string Path { get { return Environment.GetEnvironmentVariable("GAME_PREFS") ?? "PlayerPrefs.txt"; } }

		static Dictionary<string, string> Values()
		{
			if (values == null)
			{
				values = new Dictionary<string, string>();
				if (File.Exists(Path))
					foreach (string line in File.ReadAllLines(Path).Where(l => l.Contains('=')))
						values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
			}
			return values;
		}

		static void Set(string key, string value)
		{
			Values()[key] = value;
			// The whole file is rewritten on every Set, unlike Unity, which writes PlayerPrefs to
			// disk on Save or when the application quits.
			File.WriteAllLines(Path, values.Select(p => p.Key + "=" + p.Value));
		}

		public static int GetInt(string key) { int v; string s; return Values().TryGetValue(key, out s) && int.TryParse(s, out v) ? v : 0; }
		public static float GetFloat(string key)
		{
			float v; string s;
			return Values().TryGetValue(key, out s) && float.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v) ? v : 0;
		}
		public static void SetInt(string key, int value) { Set(key, value.ToString()); }
		public static void SetFloat(string key, float value) { Set(key, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture)); }
	}
}
