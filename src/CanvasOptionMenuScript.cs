/*
 * Holds the option menu handlers. Credit and Back swap canvases, and the two sound handlers pause
 * or resume all audio through AudioListener.pause while swapping which sound button is visible.
 */
using UnityEngine;

public class CanvasOptionMenuScript : MonoBehaviour {

	public GameObject CanvasMainMenu;
	public GameObject CanvasOptionMenu;
	public GameObject CanvasCreditMenu;
	public GameObject ButtonSoundOn;
	public GameObject ButtonSoundOff;

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void Credit()
	{
		CanvasOptionMenu.SetActive (false);
		CanvasCreditMenu.SetActive (true);
	}

	/// <summary>
	/// The visible button offers the opposite state, so after muting only the on button shows.
	/// </summary>
	public void SoundtoOff()
	{
		AudioListener.pause = true;
		ButtonSoundOff.SetActive (false);
		ButtonSoundOn.SetActive (true);
	}

	public void SoundtoOn()
	{
		AudioListener.pause = false;
		ButtonSoundOff.SetActive (true);
		ButtonSoundOn.SetActive (false);
	}

	public void Back()
	{
		CanvasMainMenu.SetActive (true);
		CanvasOptionMenu.SetActive (false);
	}
}
