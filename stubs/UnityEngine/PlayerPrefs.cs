// Stand-in for Unity's PlayerPrefs, which can't be had here (README.md): ints only, saved to the
// plain file PlayerPrefs.txt in the working folder, one "key=value" line each, read back at start.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public static class PlayerPrefs {
		const string file = "PlayerPrefs.txt";
		static readonly Dictionary<string, int> ints = Load();

		static Dictionary<string, int> Load () {
			Dictionary<string, int> saved = new Dictionary<string, int>();
			if (File.Exists(file))
				foreach (string line in File.ReadAllLines(file)) {
					string[] pair = line.Split('=');
					if (pair.Length == 2)
						saved[pair[0].Trim()] = int.Parse(pair[1]);
				}
			return saved;
		}

		/// <summary>
		/// 0 for a key that was never set.
		/// </summary>
		public static int GetInt (string key) {
			int value;
			ints.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}

		public static bool HasKey (string key) {
			return ints.ContainsKey(key);
		}

		public static void DeleteAll () {
			ints.Clear();
		}

		public static void Save () {
			File.WriteAllLines(file, ints.Select(pair => pair.Key + "=" + pair.Value));
		}
	}
}
