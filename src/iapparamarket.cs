/*
 * Copies the coin balance between the PlayerPrefs "Coins" key and the DBManager "coin" funds
 * before loading another scene.
 */
using SIS;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class iapparamarket : MonoBehaviour
{
    void Start()
    {
    }

    // Update is called once per frame,
    void Update()
    {

    }

	public void iapagonder()
	{

		// This replaces the funds rather than adding to them.
		DBManager.SetFunds("coin", PlayerPrefs.GetInt("Coins"));
		SceneManager.LoadScene ("VerticalTabs");
	}

	public void iapdanal()
	{
		PlayerPrefs.SetInt("Coins", DBManager.GetFunds ("coin"));
		SceneManager.LoadScene ("garage");



	}


}
