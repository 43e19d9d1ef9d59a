/*
 * Runs the store opened from the main menu. It uses the same star readout and purchase rules as
 * the in-game prompt, but leaves bt and the time scale alone, and Back returns to the main menu
 * canvas.
 */
using UnityEngine;
using UnityEngine.UI;

public class CanvasStoreScript : MonoBehaviour {


	public GameObject CanvasMainMenu;
	public GameObject CanvasStoreMenu;
	public GameObject CanvasBuyStarMenu;
	public GameObject CanvasBoughtitMenu;
	public GameObject CanvasNotEnoughStarMenu;

	public  Text txtvalueTotalStar;

	// Use this for initialization
	void Start () {
	


	}

	// Update is called once per frame
	void Update () {
		
		// The total is polled every frame, so the number shown drops as soon as a purchase saves
		// the new value.
		int TotalStar = ZPlayerPrefs.GetInt ("TotalStar");

		txtvalueTotalStar.text =TotalStar.ToString();
		

	}

	public void BuyStar()
	{
		CanvasStoreMenu.SetActive(false);
		CanvasBuyStarMenu.SetActive(true);
	}

	public void BuyHelmet()
	{
		int TotalStar = ZPlayerPrefs.GetInt ("TotalStar");

		// A threshold of 29 accepts 30 or more. With 45 stars a helmet leaves 15, and a second try
		// then goes to the not-enough canvas.
		if(TotalStar>29)
		{
			int iBoughtItem = ZPlayerPrefs.GetInt ("helmet");
			iBoughtItem = iBoughtItem+30;
			TotalStar = TotalStar-30;
			ZPlayerPrefs.SetInt ("TotalStar",TotalStar);
			ZPlayerPrefs.SetInt ("helmet",iBoughtItem);
			ZPlayerPrefs.Save ();
			CanvasBoughtitMenu.SetActive(true);
			CanvasStoreMenu.SetActive(false);
		}

		else
		{
			CanvasNotEnoughStarMenu.SetActive (true);
			CanvasStoreMenu.SetActive(false);
		}
	}

	public void BuyShieldx()
	{
		int TotalStar = ZPlayerPrefs.GetInt ("TotalStar");

		// Shield follows the helmet rules: price 30, gain 30, saved together with the new star
		// total in one Save.
		if(TotalStar>29)
		{
			int iBoughtItem = ZPlayerPrefs.GetInt ("shield");
			iBoughtItem = iBoughtItem+30;
			TotalStar = TotalStar-30;
			ZPlayerPrefs.SetInt ("TotalStar",TotalStar);
			ZPlayerPrefs.SetInt ("shield",iBoughtItem);
			ZPlayerPrefs.Save ();
			CanvasBoughtitMenu.SetActive(true);
			CanvasStoreMenu.SetActive(false);
		}

		else
		{
			CanvasNotEnoughStarMenu.SetActive (true);
			CanvasStoreMenu.SetActive(false);
		}
	}

	public void BuyUmbrella()
	{
		int TotalStar = ZPlayerPrefs.GetInt ("TotalStar");

		// Needs 45 or more and subtracts 45, but the umbrella gain is 30 like the other items.
		if(TotalStar>44)
		{
			int iBoughtItem = ZPlayerPrefs.GetInt ("umbrella");
			iBoughtItem = iBoughtItem+30;
			TotalStar = TotalStar - 45;
			ZPlayerPrefs.SetInt ("TotalStar",TotalStar);
			ZPlayerPrefs.SetInt ("umbrella",iBoughtItem);
			ZPlayerPrefs.Save ();
			CanvasBoughtitMenu.SetActive(true);
			CanvasStoreMenu.SetActive(false);
		}

		else
		{
			CanvasNotEnoughStarMenu.SetActive (true);
			CanvasStoreMenu.SetActive(false);
		}
	}

	public void Back()
	{
		CanvasMainMenu.SetActive(true);
		CanvasStoreMenu.SetActive(false);

	}
}
