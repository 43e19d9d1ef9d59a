using UnityEngine;

public class CanvasNotEnoughStarScript : MonoBehaviour {

	public GameObject CanvasStoreMenu;
	public GameObject CanvasNotEnoughStarMenu;
	public GameObject CanvasBuyStarMenu;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Goes on to the buy-star screen instead of back to the store.
	/// </summary>
	public void BuyStar()
	{
		CanvasBuyStarMenu.SetActive (true);
		CanvasNotEnoughStarMenu.SetActive (false);
	}

	public void Back()
	{
		CanvasStoreMenu.SetActive (true);
		CanvasNotEnoughStarMenu.SetActive (false);
	}
}
