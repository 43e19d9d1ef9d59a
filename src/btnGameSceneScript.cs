/*
 * PauseGame toggles game time, shows the menu canvas and back button, and hides the object Start
 * found by its tag; StartCanvasGameSceneMenu only shows the canvas.
 */
using UnityEngine;
using UnityEngine.UI;

public class btnGameSceneScript : MonoBehaviour {

    public GameObject CanvasMainMenu;
    GameObject bt;
    public GameObject MainMenubackbtn;
	// Use this for initialization
	void Start () {

        bt = GameObject.FindGameObjectWithTag("TagbtnGameScene");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void PauseGame()
    {
        // Any time scale other than exactly 1 is reset to 1, not to 0.
        Time.timeScale = Time.timeScale == 1 ? 0 : 1;
        CanvasMainMenu.SetActive(true);
        MainMenubackbtn.SetActive(true);
        bt.SetActive(false);
    }

    public void StartCanvasGameSceneMenu()
    {
        CanvasMainMenu.SetActive(true);
    }
}
