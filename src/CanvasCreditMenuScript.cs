using UnityEngine;

public class CanvasCreditMenuScript : MonoBehaviour {

	public GameObject CanvasCreditMenu;
	public GameObject CanvasOptionMenu;

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}
		
	/// <summary>
	/// Returns from credits to the options menu.
	/// </summary>
	public void Back()
	{
		CanvasCreditMenu.SetActive (false);
		CanvasOptionMenu.SetActive (true);
	}

}
