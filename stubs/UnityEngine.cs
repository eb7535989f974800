// Stand-in for the Unity engine: only the members that the game's scripts use.
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
	}

	public class GameObject {
		public bool activeSelf { get; private set; }

		public void SetActive (bool value) {
			activeSelf = value;
		}
	}

	public class Debug {
		public static void Log (object message) {
			System.Console.WriteLine (message);
		}
	}

	public class Time {
		public static float timeScale = 1;
	}

	public class PlayerPrefs {
		/// <summary>
		/// Kept only in memory here, unlike Unity's PlayerPrefs, which persist between sessions.
		/// </summary>
		static Dictionary<string, int> ints = new ();

		public static int GetInt (string key) {
			return ints.GetValueOrDefault (key);
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}
	}

	public class WaitForSeconds {
		public float seconds { get; }

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
