using UnityEngine;

public class CanvasTutorialScript : MonoBehaviour {

	public GameObject CanvasMainMenu;
	public GameObject CanvasTutorialMenu;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Returns from the tutorial to the main menu.
	/// </summary>
	public void Back()
	{
		CanvasMainMenu.SetActive(true);
		CanvasTutorialMenu.SetActive (false);
	}

}
