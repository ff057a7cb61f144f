/*
 * Sets the direksiyon image once at start to the sprite paired with the first selected id from
 * "d0" to "d5".
 */
using UnityEngine;
using UnityEngine.UI;
using SIS;
public class direksi : MonoBehaviour
{
	public Image direksiyon;
	public Sprite d0;
	public Sprite d1;
	public Sprite d2;
	public Sprite d3;
	public Sprite d4;
	public Sprite d5;

	// Use this for initialization
	void Start ()
	{
		direksiyonsec ();
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	void direksiyonsec ()
	{
		// The ids are checked in order, so the lowest selected id wins. If none is selected, the
		// image keeps its current sprite.
		if (DBManager.GetSelected ("d0")) {
			direksiyon.sprite = d0;
		} else if (DBManager.GetSelected ("d1")) {
			direksiyon.sprite = d1;
		} else if (DBManager.GetSelected ("d2")) {
			direksiyon.sprite = d2;
		} else if (DBManager.GetSelected ("d3")) {
			direksiyon.sprite = d3;
		}else if (DBManager.GetSelected ("d4")) {
			direksiyon.sprite = d4;
		}else if (DBManager.GetSelected ("d5")) {
			direksiyon.sprite = d5;
		}

	}
}
