/*
 * Keeps one persistent game controller that shows the saved shield, helmet, umbrella, level and
 * score counts and moves the player to the next level. Awake keeps the first instance across scene
 * loads and destroys later copies. Start reads the stored values into the UI texts, and the Show
 * methods re-read them after other code changes the stored counts. While GameStart is true, Update
 * watches target, and once it drops below 1 it saves the incremented level, animates the level
 * text, submits to the leaderboard and runs StartNextLevel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class GameControl : MonoBehaviour
{

    /// <summary>
    /// Set by the first instance to reach Awake, so other scripts can reach the surviving
    /// controller.
    /// </summary>
    public static GameControl control;

    //Define a ration for the x and y axis of the screen
    public float ratioX; 
    public float ratioY;

    /// <summary>
    /// Recomputed every frame from target, so it never carries over between frames.
    /// </summary>
    private bool bNextlevel;

    /// <summary>
    /// These four flags are only ever set to true here, by StartNextLevel after its wait.
    /// </summary>
    public bool FruitMgrNextLevel;
    public bool KitchenMgrNextLevel;
    public bool ToolthingMgrNextLevel;
    public bool HudManagerNextLevel;
    public bool GameStart;

    /// <summary>
    /// When this falls below 1 while GameStart is true, the level advances.
    /// </summary>
    public int target;

    public Text LevelTextobj;
    public Text ScoreTextobj;

    public Text HelmetTextobj;
    public Text ShieldTextobj;
    public Text UmbrellaTextobj;
    public Text targetTextobj;

    /// <summary>
    /// False only during the four second wait inside StartNextLevel.
    /// </summary>
    public bool bgo;

    public bool checkgrounded;

    public bool enable;

    public GameObject MainMenubackbtn;
    
    void Awake()
    {
        if (control == null)
        {
            DontDestroyOnLoad(gameObject);
            control = this;
        }
        else if (control != this)
        {
            Destroy(gameObject);
        }
        //Set the ratio of the current screen resolution
        ratioX = Screen.width / 1920f;
        // For example, a 960 by 540 screen gives 0.5 on both axes.
        ratioY = Screen.height / 1080f;
    }
    
    // Use this for initialization
    void Start()
    {
        
        // Ensure the Orthographic Size is half of the Screen height to give us a consistent ratio no matter the device resolution
        Camera.main.orthographic = true;
        // Integer division, so a height of 1080 or 1081 both give a size of 540.
        Camera.main.orthographicSize = Screen.height / 2;
        ZPlayerPrefs.Initialize("YOUR_PREFS_PASSWORD", "YOUR_PREFS_SALT");
        int shieldVal = ZPlayerPrefs.GetInt("shield");
        ShieldTextobj.text = shieldVal.ToString();
        int helmetVal = ZPlayerPrefs.GetInt("helmet");
        HelmetTextobj.text = helmetVal.ToString();
        int UmbrellaVal = ZPlayerPrefs.GetInt("umbrella");
        UmbrellaTextobj.text = UmbrellaVal.ToString();
        int levelVal = ZPlayerPrefs.GetInt("level");
        LevelTextobj.text = "LEVEL : " + levelVal.ToString();
        int scoreVal = ZPlayerPrefs.GetInt("score");
        ScoreTextobj.text = "SCORE : " + scoreVal.ToString();
        targetTextobj.text = target.ToString();
        bgo = true;

        enable = true;
        MainMenubackbtn.SetActive(false);

    }

    public void ShowShield()
    {
        int shieldVal = ZPlayerPrefs.GetInt("shield");
        ShieldTextobj.text = shieldVal.ToString();
    }

    public void ShowHelmet()
    {
        int helmetVal = ZPlayerPrefs.GetInt("helmet");
        HelmetTextobj.text = helmetVal.ToString();
    }

    public void ShowUmbrella()
    {
        int UmbrellaVal = ZPlayerPrefs.GetInt("umbrella");
        UmbrellaTextobj.text = UmbrellaVal.ToString();
    }
    public void ShowLevel()
    {
        int levelVal = ZPlayerPrefs.GetInt("level");
        LevelTextobj.text = "LEVEL : " + levelVal.ToString();
    }
    public void ShowScore()
    {
        int scoreVal = ZPlayerPrefs.GetInt("score");
        ScoreTextobj.text = "SCORE : " + scoreVal.ToString();
    }
    public void ShowTarget()
    {
		targetTextobj.text = target.ToString();
    }
    
    // Update is called once per frame
    void Update()
    {
        if (GameStart)
        {

            // A target of 0 or any negative value counts as finished.
            if (target < 1)
            {
                bNextlevel = true;
            }
            else
            {
                bNextlevel = false;
            }

            if (bNextlevel)
            {
                ShowTarget();
                int levelVal = ZPlayerPrefs.GetInt("level");
                //Move to the next level
                levelVal++;
				if (levelVal < 51) {
					// The coroutine runs up to its first yield before this call returns, so target
					// is already 1 on the next frame and this block runs once per level.
					StartCoroutine("StartNextLevel");
				}
                else if (levelVal > 50)
                {
                    // Saving level 50 and going to 51 gives 51, which is clamped back to 50, shows
                    // the finish menu and still starts the next level.
                    levelVal = 50;
                    target = 1;
                    GameObject obj = GameObject.FindGameObjectWithTag("TagShowFinishMenuObject");
                    obj.GetComponent<ShowFinishMenuScript>().Showx();
                    StartCoroutine("StartNextLevel");
                }
                //finally, save this value as an int under the key level
                ZPlayerPrefs.SetInt("level", levelVal);
                ZPlayerPrefs.Save();
                //Show level
                ShowLevel();

                //Add scaling command through LeanTween
                LeanTween.scale(LevelTextobj.rectTransform, new Vector2(5, 5), 2f);
                // LevelTextobjInvoke runs once the 2 second grow has finished and shrinks the text
                // back to normal size.
                Invoke("LevelTextobjInvoke", 2f);

                //Call the GameObject which is related to the score on the leaderboard
                GameObject objLeaderboard = GameObject.FindGameObjectWithTag("TagGameObjectLeaderboard");
                //Call its own script
                objLeaderboard.GetComponent<AndroidLeaderboardScript>().OnAddScoreToLeaderBorad();
        
            }
        }
    }

    private void LevelTextobjInvoke()
    {
        //Using LeanTween
        LeanTween.scale(LevelTextobj.rectTransform, new Vector2(1, 1), 2f);
    }
    
    IEnumerator StartNextLevel()
    {
        bgo = false;
        target = 1;
        // bgo stays false and the four flags stay unchanged for these 4 seconds.
        yield return new WaitForSeconds(4);
        print("Ok");
        FruitMgrNextLevel = true;
        KitchenMgrNextLevel = true;
        ToolthingMgrNextLevel = true;
        HudManagerNextLevel = true;
        bgo = true;
    }

}
