/*
 * xUnit tests drive the game scripts through the stub engine and capture console output to check
 * which ads and scene loads appear. Each test builds its own objects and calls Engine.Frame to run
 * Start and Update. The scene list, funds, purchases and prefs are static and shared across tests,
 * which is why the coin test compares against the balance it reads first.
 */
using System;
using System.IO;
using SIS;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Tests
{
	StringWriter output = new StringWriter ();
	/// <summary>
	/// xUnit makes a new instance for each test, so each test sends Console output to its own empty
	/// writer.
	/// </summary>
	public Tests () => Console.SetOut (output);
	/// <summary>
	/// Returns everything written since the last call and clears it, so each assertion sees only
	/// the newest lines.
	/// </summary>
	string Read ()
	{
		var text = output.ToString ();
		output.GetStringBuilder ().Clear ();
		return text;
	}
	[Fact]
	public void ReklamShowsAdsUntilNoAdsIsPurchased ()
	{
		var reklam = new GameObject ("reklam").AddComponent<Reklam> ();
		Engine.Frame ();
		Assert.Equal ("banner shown at top\ninterstitial shown\n", Read ());
		Engine.Frame (KeyCode.Escape);
		Assert.Equal ("interstitial closed\n", Read ());
		reklam.videoreklam ();
		reklam.videoreklam ();
		Assert.Equal ("rewarded video shown\ninterstitial shown\n", Read ());
		DBManager.SetPurchased ("no_ads");
		new GameObject ("paid").AddComponent<Reklam> ();
		Engine.Frame ();
		Assert.Equal ("", Read ());
		Assert.Null (GameObject.FindGameObjectWithTag ("paid"));
	}
	[Fact]
	public void ReklamparaliPays500ForEachVideo ()
	{
		var button = new GameObject ("videoreklam");
		var reklamparali = new GameObject ("garage").AddComponent<Reklamparali> ();
		Engine.Frame ();
		Assert.True (button.activeSelf);
		var coin = DBManager.GetFunds ("coin");
		reklamparali.videoreklampara ();
		Engine.Frame ();
		Assert.Equal (coin + 500, DBManager.GetFunds ("coin"));
		Assert.False (button.activeSelf);
		reklamparali.videoreklampara ();
		Assert.Equal (coin + 500, DBManager.GetFunds ("coin"));
	}
	[Fact]
	public void DireksiShowsFirstSelectedWheel ()
	{
		var wheel = new GameObject ("wheel").AddComponent<direksi> ();
		wheel.direksiyon = new Image ();
		wheel.d2 = new Sprite ();
		DBManager.SetSelected ("d4");
		DBManager.SetSelected ("d2");
		Engine.Frame ();
		Assert.Same (wheel.d2, wheel.direksiyon.sprite);
	}
	[Fact]
	public void IapparamarketCarriesCoinsBetweenScenes ()
	{
		var market = new GameObject ("market").AddComponent<iapparamarket> ();
		PlayerPrefs.SetInt ("Coins", 700);
		market.iapagonder ();
		Assert.Equal (700, DBManager.GetFunds ("coin"));
		DBManager.SetFunds ("coin", 1200);
		market.iapdanal ();
		Assert.Equal (1200, PlayerPrefs.GetInt ("Coins"));
		Assert.Equal ("scene VerticalTabs loaded\nscene garage loaded\n", Read ());
	}
}
