// Plays the engine's part for one dialog, as README.md says.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fills in the dialog's fields by hand, as the editor would, then calls Start, Update and one
/// button handler in that order and prints the resulting state.
/// </summary>
public static class Program {
	public static void Main (string[] args) {
		// Arguments after the first two are key=value pairs seeded into PlayerPrefs, so Level=3
		// stores 3 under Level; a pair without '=' or with a non-integer value throws.
		foreach (string pair in args[2..])
			PlayerPrefs.SetInt (pair.Split ('=')[0], int.Parse (pair.Split ('=')[1]));
		// Any first argument other than exactly "won" builds the failure dialog.
		bool won = args[0] == "won";
		// dynamic lets the field assignments below reach either dialog type, resolved by name at
		// run time.
		dynamic dialog = won ? new GameObject ().AddComponent<CompleteDailogue> () : new GameObject ().AddComponent<DailogueFailed> ();
		dialog.EarningText = new GameObject ().AddComponent<Text> ();
		GameObject loading = dialog.Loading = new GameObject ();
		bubbleEffect bubble = null;
		if (won) {
			// The next button starts not pressable, with its bubble disabled, so the printed state
			// shows only what the dialog changed.
			GameObject next = dialog.nextButton = new GameObject ();
			next.AddComponent<Button> ().interactable = false;
			next.AddComponent<Image> ();
			bubble = next.AddComponent<bubbleEffect> ();
			bubble.enabled = false;
		}
		// On a loss bubble stays null, and the ?. in both loops skips it.
		MonoBehaviour[] scripts = { dialog, loading.AddComponent<imagerotater> (), bubble };
		loading.SetActive (false);
		// Every Start runs before any Update, and Update runs once, only on scripts still enabled
		// after Start.
		foreach (MonoBehaviour script in scripts)
			script?.SendMessage ("Start");
		foreach (MonoBehaviour script in scripts)
			if (script?.enabled == true)
				script.SendMessage ("Update");
		Console.WriteLine ($"Earning: {dialog.EarningText.text}\nTotalEarning: {PlayerPrefs.GetInt ("TotalEarning")}\nUnlockedLevel: {PlayerPrefs.GetInt ("UnlockedLevel")}");
		if (won)
			Console.WriteLine ($"Next: pressable {bubble.GetComponent<Button> ().interactable}, alpha {bubble.GetComponent<Image> ().color.a}, bubble {bubble.enabled}, scale {bubble.transform.localScale.x}");
		// The second argument names the dialog method to call, standing in for a button press.
		dialog.SendMessage (args[1]);
	}
}
