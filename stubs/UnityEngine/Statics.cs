// Stand-ins for Unity's Time, Input, Application and Debug, which can't be had here (README.md).
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public static class Time {
		/// <summary>
		/// Seconds that the current frame stands for, set by Engine.Frame.
		/// </summary>
		public static float deltaTime { get; internal set; }
	}

	public enum KeyCode {
		UpArrow,
		DownArrow
	}

	public static class Input {
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

		public static bool GetKey (KeyCode key) {
			return held.Contains(key);
		}

		/// <summary>
		/// The host part presses (true) or releases (false) a key.
		/// </summary>
		public static void SetKey (KeyCode key, bool down) {
			if (down)
				held.Add(key);
			else
				held.Remove(key);
		}
	}

	public static class Application {
		/// <summary>
		/// The last level asked for; scenes are not loaded here.
		/// </summary>
		public static string loadedLevelName;

		public static void LoadLevel (string name) {
			loadedLevelName = name;
		}
	}

	public static class Debug {
		/// <summary>
		/// Writes to standard error, as Unity writes to its log.
		/// </summary>
		public static void Log (object message) {
			Console.Error.WriteLine(message);
		}
	}
}
