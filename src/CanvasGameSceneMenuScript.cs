using UnityEngine;

public class CanvasGameSceneMenuScript : MonoBehaviour {

	public GameObject CanvasMainMenu;
	public GameObject bt;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Newgame()
	{

	}


	public void Option()
	{
	}

	public void Leaderboard()
	{
	}

	public void Store()
	{
	}

	/// <summary>
	/// Hides the menu, shows bt and toggles pause, so it must pair with the call that paused.
	/// </summary>
	public void Back()
	{
		CanvasMainMenu.SetActive (false);
		bt.SetActive (true);	
		Time.timeScale = (Time.timeScale == 1 ) ? 0 : 1;
	}
}
