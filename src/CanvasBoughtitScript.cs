using UnityEngine;

public class CanvasBoughtitScript : MonoBehaviour {

	public GameObject CanvasStoreMenu;
	public GameObject CanvasBoughtitMenu;

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Closes the purchase confirmation and returns to the store.
	/// </summary>
	public void ok()
	{

		CanvasStoreMenu.SetActive (true);
		CanvasBoughtitMenu.SetActive (false);
	}
}
