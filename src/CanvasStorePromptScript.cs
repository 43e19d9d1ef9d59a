/*
 * Runs the in-game store prompt. Opening it hides bt and flips the time scale, and Update shows
 * the saved star total every frame. Each purchase spends stars for 30 more of an item, saves, then
 * switches to the bought or not-enough canvas. Back reverses the opening by showing bt and
 * flipping the scale again.
 */
using UnityEngine;
using UnityEngine.UI;

public class CanvasStorePromptScript : MonoBehaviour {


	public GameObject CanvasMainMenu;
	public GameObject CanvasStorePromptMenu;
	public GameObject CanvasBuyStarMenu;
	public GameObject CanvasBoughtitMenu;
	public GameObject CanvasNotEnoughStarMenu;
	public GameObject bt;

	public  Text txtvalueTotalStar;

	// Runs each time the store is opened
	void OnEnable () {
		bt.SetActive (false);	
		// Pairs with the flip in Back: from a scale of 1, opening sets 0 and Back restores 1.
		Time.timeScale = (Time.timeScale == 1 ) ? 0 : 1;

	}

	// Update is called once per frame
	void Update () {

		// Storage is read every frame, so the new total from a purchase below shows without a
		// separate refresh.
		int TotalStar = ZPlayerPrefs.GetInt ("TotalStar");

		txtvalueTotalStar.text =TotalStar.ToString();


	}

	public void BuyStar()
	{
		CanvasStorePromptMenu.SetActive(false);
		CanvasBuyStarMenu.SetActive(true);
	}

	public void BuyHelmet()
	{
		int TotalStar = ZPlayerPrefs.GetInt ("TotalStar");

		// More than 29 means at least 30, the helmet price. With 30 stars a helmet leaves 0, and
		// with 29 the not-enough canvas opens.
		if(TotalStar>29)
		{
			int iBoughtItem = ZPlayerPrefs.GetInt ("helmet");
			iBoughtItem = iBoughtItem+30;
			TotalStar = TotalStar-30;
			ZPlayerPrefs.SetInt ("TotalStar",TotalStar);
			ZPlayerPrefs.SetInt ("helmet",iBoughtItem);
			ZPlayerPrefs.Save ();
			CanvasBoughtitMenu.SetActive(true);
			CanvasStorePromptMenu.SetActive(false);
		}

		else
		{
			CanvasNotEnoughStarMenu.SetActive (true);
			CanvasStorePromptMenu.SetActive(false);
		}
	}

	public void BuyShieldx()
	{
		int TotalStar = ZPlayerPrefs.GetInt ("TotalStar");

		if(TotalStar>29)
		{
			int iBoughtItem = ZPlayerPrefs.GetInt ("shield");
			iBoughtItem = iBoughtItem+30;
			TotalStar = TotalStar-30;
			ZPlayerPrefs.SetInt ("TotalStar",TotalStar);
			ZPlayerPrefs.SetInt ("shield",iBoughtItem);
			ZPlayerPrefs.Save ();
			CanvasBoughtitMenu.SetActive(true);
			CanvasStorePromptMenu.SetActive(false);
		}

		else
		{
			CanvasNotEnoughStarMenu.SetActive (true);
			CanvasStorePromptMenu.SetActive(false);
		}
	}

	public void BuyUmbrella()
	{
		int TotalStar = ZPlayerPrefs.GetInt ("TotalStar");

		// The umbrella costs 45 stars but, like the other items, adds 30: 50 stars become 5, with
		// 30 more umbrellas.
		if(TotalStar>44)
		{
			int iBoughtItem = ZPlayerPrefs.GetInt ("umbrella");
			iBoughtItem = iBoughtItem+30;
			TotalStar = TotalStar - 45;
			ZPlayerPrefs.SetInt ("TotalStar",TotalStar);
			ZPlayerPrefs.SetInt ("umbrella",iBoughtItem);
			ZPlayerPrefs.Save ();
			CanvasBoughtitMenu.SetActive(true);
			CanvasStorePromptMenu.SetActive(false);
		}

		else
		{
			CanvasNotEnoughStarMenu.SetActive (true);
			CanvasStorePromptMenu.SetActive(false);
		}
	}

	public void Back()
	{
		bt.SetActive (true);	
		CanvasStorePromptMenu.SetActive(false);
		Time.timeScale = (Time.timeScale == 1 ) ? 0 : 1;

	}
}
