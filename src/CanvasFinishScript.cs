/*
 * Restarts play from the finish screen: Play stores level 1 and score 0, sets
 * GameControl.control.GameStart, calls its five Show methods, hides both menus and shows bt.
 */
using UnityEngine;

public class CanvasFinishScript : MonoBehaviour {

	public GameObject CanvasMainMenu;
	public GameObject CanvasFinishMenu;
	public GameObject bt;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Play()
	{
		ZPlayerPrefs.SetInt ("level", 1);
		ZPlayerPrefs.SetInt ("score", 0);
		ZPlayerPrefs.Save ();

		GameControl.control.GameStart = true;
		GameControl.control.ShowHelmet ();
		GameControl.control.ShowLevel ();
		GameControl.control.ShowScore ();
		GameControl.control.ShowShield ();
		GameControl.control.ShowUmbrella ();

		CanvasMainMenu.SetActive (false);
		CanvasFinishMenu.SetActive (false);
		bt.SetActive (true);
		// Toggles rather than sets the time scale: 1 becomes 0, and any other value becomes 1.
		Time.timeScale = (Time.timeScale == 1 ) ? 0 : 1;
	}
}
