// A plain stand-in for the engine's global services (preferences, time, screen, quality, input and the
// web player's application calls): only what the scripts in src/ call and what a host needs to set.
// Nothing is saved to disk, no browser opens and no scene loads: the calls are printed and kept.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public static class PlayerPrefs {
		// Kept in memory for the process; the host may list it.
		public static SortedDictionary<string, object> stored = new SortedDictionary<string, object>(StringComparer.Ordinal);

		public static bool HasKey (string key) {
			return stored.ContainsKey(key);
		}

		public static void DeleteKey (string key) {
			stored.Remove(key);
		}

		public static void DeleteAll () {
			stored.Clear();
		}

		public static void SetInt (string key, int value) {
			stored[key] = value;
		}

		public static void SetFloat (string key, float value) {
			stored[key] = value;
		}

		public static void SetString (string key, string value) {
			stored[key] = value;
		}

		public static int GetInt (string key) {
			object value;
			return stored.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static float GetFloat (string key) {
			object value;
			return stored.TryGetValue(key, out value) && value is float ? (float)value : 0f;
		}

		public static string GetString (string key) {
			object value;
			return stored.TryGetValue(key, out value) && value is string ? (string)value : string.Empty;
		}
	}

	public static class Time {
		// Seconds since the start; the host advances it each frame.
		public static float time;
	}

	public static class Screen {
		public static int width = 940;
		public static int height = 540;
		public static bool fullScreen;
		public static bool lockCursor;
	}

	public static class QualitySettings {
		private static int level;

		public static void SetQualityLevel (int index) {
			level = index;
		}

		public static int GetQualityLevel () {
			return level;
		}
	}

	public enum KeyCode {
		Return, T, F, M, Y, LeftAlt, KeypadEnter
	}

	public static class Input {
		// The keys the host holds down; NextFrame is called by the host at the start of each frame.
		public static HashSet<KeyCode> held = new HashSet<KeyCode>();
		private static HashSet<KeyCode> heldBefore = new HashSet<KeyCode>();
		private static HashSet<KeyCode> down = new HashSet<KeyCode>();

		public static void NextFrame () {
			down = new HashSet<KeyCode>(held);
			down.ExceptWith(heldBefore);
			heldBefore = new HashSet<KeyCode>(held);
		}

		public static bool GetKey (KeyCode key) {
			return held.Contains(key);
		}

		public static bool GetKeyDown (KeyCode key) {
			return down.Contains(key);
		}
	}

	public static class Application {
		public static string absoluteURL = string.Empty;
		public static int loadedLevel = -1;
		public static string loadedLevelName;
		// Streaming progress by level, set by the host; a level not listed has fully streamed.
		public static Dictionary<int, float> streamProgress = new Dictionary<int, float>();

		public static void OpenURL (string url) {
			Console.WriteLine("OpenURL " + url);
		}

		public static void LoadLevel (int index) {
			loadedLevel = index;
			loadedLevelName = null;
			Console.WriteLine("LoadLevel " + index);
		}

		public static void LoadLevel (string name) {
			loadedLevel = -1;
			loadedLevelName = name;
			Console.WriteLine("LoadLevel " + name);
		}

		public static float GetStreamProgressForLevel (int index) {
			float progress;
			return streamProgress.TryGetValue(index, out progress) ? progress : 1f;
		}

		public static bool CanStreamedLevelBeLoaded (int index) {
			return GetStreamProgressForLevel(index) >= 1f;
		}
	}
}
