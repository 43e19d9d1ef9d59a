/*
 * Handles reset confirmation. Yes restarts at level 1 with score 0 and raises each item to its
 * floor of 70, 50 or 20 without lowering larger stocks. It then calls the GameControl Show
 * methods, hides the dialog, shows bt and toggles the time scale; Cancel returns to the main menu.
 */
using UnityEngine;

public class CanvasResetScript : MonoBehaviour {

	public GameObject CanvasMainMenu;
	public GameObject CanvasResetMenu;
	public GameObject bt;

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void Yes()
	{
		ZPlayerPrefs.SetInt("level",1);
		ZPlayerPrefs.SetInt("score",0);
		int energyhelmet= ZPlayerPrefs.GetInt ("helmet");
		int energyshield = ZPlayerPrefs.GetInt ("shield");
		int energyumbrella = ZPlayerPrefs.GetInt ("umbrella");

		// Each floor is checked on its own: helmet 90, shield 10 and umbrella 5 become 90, 50 and
		// 20.
		if (energyhelmet < 70) 
		{
			ZPlayerPrefs.SetInt ("helmet", 70);
		}
		if (energyshield < 50) 
		{
			ZPlayerPrefs.SetInt ("shield", 50);
		}
		if (energyumbrella < 20) 
		{
			ZPlayerPrefs.SetInt ("umbrella", 20);
		}

		ZPlayerPrefs.Save ();
		GameControl.control.GameStart = true;
		GameControl.control.ShowHelmet ();
		GameControl.control.ShowLevel ();
		GameControl.control.ShowScore ();
		GameControl.control.ShowShield ();
		GameControl.control.ShowUmbrella ();

		CanvasResetMenu.SetActive (false);
		bt.SetActive (true);	
		Time.timeScale = (Time.timeScale == 1 ) ? 0 : 1;
	}

	public void Cancel()
	{
		CanvasMainMenu.SetActive (true);
		CanvasResetMenu.SetActive (false);
	}

}
