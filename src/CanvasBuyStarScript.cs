using UnityEngine;

public class CanvasBuyStarScript : MonoBehaviour {

	public GameObject CanvasBuyStarMenu;
	public GameObject CanvasStoreMenu;

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Returns from the buy-star screen to the store.
	/// </summary>
	public void Back()
	{
		CanvasStoreMenu.SetActive (true);
		CanvasBuyStarMenu.SetActive (false);
	}
}
