/*
 * Holds the main menu handlers. SetLevelOne starts play and resets progress and stock only when
 * all three items are used up. The other handlers swap this canvas for the option, store, reset or
 * tutorial canvas, or hide it to show bt, and only Back also toggles the time scale.
 */
using UnityEngine;

public class CanvasMainMenuScript : MonoBehaviour {

	public GameObject CanvasMainMenu;
	public GameObject bt;
	public GameObject CanvasOptionMenu;
	public GameObject CanvasStoreMenu;
	public GameObject CanvasResetMenu;
	public GameObject CanvasTutorialMenu;

	private int counter;

	public GameObject MainMenuPlaybutton;

	// Use this for initialization
	void Start () {
		
	}
		
	// Update is called once per frame
	void Update () {

	}


	public void SetLevelOne()
	{
		int energyhelmet= ZPlayerPrefs.GetInt ("helmet");
		int energyshield = ZPlayerPrefs.GetInt ("shield");
		int energyumbrella = ZPlayerPrefs.GetInt ("umbrella");

		// The reset runs only when every item is below 1. With helmet 0, shield 0 and umbrella 3,
		// nothing is rewritten and the saved level and score carry over.
		if(energyhelmet < 1 && energyshield < 1 && energyumbrella < 1)
		{
			ZPlayerPrefs.SetInt("level",1);
			ZPlayerPrefs.SetInt("score",0);
			ZPlayerPrefs.SetInt ("helmet", 70);
			ZPlayerPrefs.SetInt ("shield", 50);
			ZPlayerPrefs.SetInt ("umbrella", 20);

		}
		MainMenuPlaybutton.SetActive (false);

		ZPlayerPrefs.Save ();
		GameControl.control.GameStart = true;
		GameControl.control.ShowHelmet ();
		GameControl.control.ShowLevel ();
		GameControl.control.ShowScore ();
		GameControl.control.ShowShield ();
		GameControl.control.ShowUmbrella ();

	}

	public void SetLevelTwo()
	{
		ZPlayerPrefs.SetInt ("level", 2);
		ZPlayerPrefs.Save ();

	}

	public void Option()
	{
		CanvasMainMenu.SetActive (false);
		CanvasOptionMenu.SetActive (true);

	}

	public void Store()
	{
		CanvasMainMenu.SetActive (false);
		CanvasStoreMenu.SetActive (true);
	}

	public void Reset()
	{
		CanvasMainMenu.SetActive (false);
		CanvasResetMenu.SetActive (true);
	}

	public void Tutorial()
	{
		CanvasMainMenu.SetActive (false);
		CanvasTutorialMenu.SetActive (true);
	}

	public void MainMenuBack()
	{
		CanvasMainMenu.SetActive (false);
		bt.SetActive (true);	
	}
		
	/// <summary>
	/// Does the same as MainMenuBack, plus the time-scale flip, where 1 becomes 0 and any other
	/// value becomes 1.
	/// </summary>
	public void Back()
	{
		CanvasMainMenu.SetActive (false);
		bt.SetActive (true);	
		Time.timeScale = (Time.timeScale == 1 ) ? 0 : 1;
	}

}
