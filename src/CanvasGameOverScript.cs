/*
 * Starts a fresh game after a game over. Unlike the finish screen, Play also stores 100 stars, 10
 * helmets, 10 shields and 1 umbrella before saving. It then makes the same GameControl calls,
 * hides the menus, shows bt and toggles the time scale.
 */
using UnityEngine;

public class CanvasGameOverScript : MonoBehaviour {

	public GameObject CanvasMainMenu;
	public GameObject CanvasGameOverMenu;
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
		ZPlayerPrefs.SetInt ("TotalStar", 100);
		ZPlayerPrefs.SetInt ("helmet", 10);
		ZPlayerPrefs.SetInt ("shield", 10);
		ZPlayerPrefs.SetInt ("umbrella", 1);
		ZPlayerPrefs.Save ();
			
		GameControl.control.GameStart = true;
		GameControl.control.ShowHelmet ();
		GameControl.control.ShowLevel ();
		GameControl.control.ShowScore ();
		GameControl.control.ShowShield ();
		GameControl.control.ShowUmbrella ();

		CanvasMainMenu.SetActive (false);
		CanvasGameOverMenu.SetActive (false);
		bt.SetActive (true);
		Time.timeScale = (Time.timeScale == 1 ) ? 0 : 1;
	}
}
