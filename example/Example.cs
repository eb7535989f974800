// The start: plays Unity's part for GameCompleteScript and no more.
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;

public class Example {

	public static GameCompleteScript Create () {
		GameCompleteScript script = new GameCompleteScript ();
		// GetFields with no flags returns only public fields, so each public field of the script
		// gets its own new GameObject, inactive until set.
		foreach (FieldInfo field in script.GetType ().GetFields ()) {
			field.SetValue (script, new GameObject ());
		}
		// Activates generalcontrols and runs Start, as Unity would before the first frame.
		script.generalcontrols.SetActive (true);
		SendMessage (script, "Start");
		return script;
	}

	// A coroutine's WaitForSeconds never passes while time is frozen
	static void SendMessage (object script, string name) {
		// Non-public methods are found too; a method that does not return IEnumerator gives null,
		// which skips the loop.
		IEnumerator routine = script.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (script, null) as IEnumerator;
		// Yielded values such as WaitForSeconds are not waited on; stepping ends when the routine
		// finishes or a step leaves timeScale at 0.
		while (routine != null && routine.MoveNext () && Time.timeScale != 0) {
		}
	}

	static void Main (string[] args) {
		GameCompleteScript script = Create ();
		foreach (string arg in args) {
			// An argument like levelno=3 sets that pref; anything without exactly one '=' is sent
			// as a method name.
			string[] pref = arg.Split ('=');
			if (pref.Length == 2) {
				PlayerPrefs.SetInt (pref[0], int.Parse (pref[1]));
			} else {
				SendMessage (script, arg);
			}
		}
		foreach (FieldInfo field in script.GetType ().GetFields ()) {
			Console.Write ($"{field.Name} {((GameObject) field.GetValue (script)).activeSelf}, ");
		}
		Console.WriteLine ($"timeScale {Time.timeScale}, LevelOver {Constants.LevelOver}, levelno {PlayerPrefs.GetInt ("levelno")}, unlocklevelno {PlayerPrefs.GetInt ("unlocklevelno")}");
	}
}
