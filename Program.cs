/*
 * Marks each argument as a selected item, builds the garage scene, then for each input line
 * invokes the public method of that name on each script, runs one frame and prints the shown
 * wheel, the coin funds and the Coins pref.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using SIS;

/// <summary>
/// Plays Unity's part for the garage scene: each line of input clicks a button or releases Escape.
/// </summary>
class Program
{
	static void Main (string[] args)
	{
		foreach (var id in args)
			DBManager.SetSelected (id);
		var garage = new GameObject ("garage");
		var wheel = garage.AddComponent<direksi> ();
		wheel.direksiyon = new Image ();
		Sprite[] wheels = { wheel.d0 = new Sprite (), wheel.d1 = new Sprite (), wheel.d2 = new Sprite (), wheel.d3 = new Sprite (), wheel.d4 = new Sprite (), wheel.d5 = new Sprite () };
		MonoBehaviour[] scripts = { garage.AddComponent<Reklam> (), garage.AddComponent<Reklamparali> (), garage.AddComponent<iapparamarket> (), wheel };
		new GameObject ("videoreklam");
		// Starting at null makes the first pass a plain frame, since an empty name matches no
		// method, so scripts get Start and Update before any input is read.
		string line = null;
		do
		{
			foreach (var script in scripts)
				script.GetType ().GetMethod (line ?? "", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)?.Invoke (script, null);
			Engine.Frame (line == "Escape" ? KeyCode.Escape : null);
			var shown = Array.IndexOf (wheels, wheel.direksiyon.sprite);
			Console.WriteLine ("wheel " + (shown < 0 ? "none" : "d" + shown) + ", coin " + DBManager.GetFunds ("coin") + ", Coins " + PlayerPrefs.GetInt ("Coins"));
		} while ((line = Console.ReadLine ()) != null);
	}
}
