/*
 * Plays the game's scripts through the headless engine, one xUnit fact per job, and checks saved
 * values, HUD texts, open menus, heard sounds and object positions. Each fact begins from Start()
 * or Playing(), inherited from Play, then drives input with Do commands such as click, wait, key,
 * touch and gui, or calls Bump and Stomp on a game object. The numbers in the asserts trace how
 * each action changes the stocks of helmets, shields, umbrellas, stars, score and level.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One test a job, driven as a user plays it.</summary>
public class Jobs : Play
{
    /// <summary>
    /// Values saved before the second Start come back on the HUD after it: the stock counts as bare
    /// numbers, and level and score with their "LEVEL : " and "SCORE : " prefixes.
    /// </summary>
    [Fact]
    public void StartUpShowsSavedProgressThatSurvivesARestart()
    {
        Start();
        Save("helmet", 3);
        Save("shield", 4);
        Save("umbrella", 5);
        Save("level", 7);
        Save("score", 42);
        Start();
        Assert.Equal(new[] { "3", "4", "5", "LEVEL : 7", "SCORE : 42" },
            new[] { Hud(c => c.HelmetTextobj), Hud(c => c.ShieldTextobj), Hud(c => c.UmbrellaTextobj), Hud(c => c.LevelTextobj), Hud(c => c.ScoreTextobj) });
    }

    [Fact]
    public void PlayRefillsAnEmptyGameAndLoadsTheNextLevel()
    {
        Start();
        // SetLevelOne then MainMenuBack sets the stocks to 70 helmets, 50 shields and 20
        // umbrellas, and no fruit is in the scene until the level loads.
        Do("click CanvasMainMenu SetLevelOne", "click CanvasMainMenu MainMenuBack");
        Assert.Equal((70, 50, 20), (Saved("helmet"), Saved("shield"), Saved("umbrella")));
        Assert.Empty(All<fruitthing>());
        // Five seconds is enough for the level to appear: the HUD reads level 2, with ten fruits
        // (eight Bananas, a Crown, a Bell), six kitchen things, six tools, the Banana HUD icon,
        // the bg2 backdrop and a target of 50.
        Do("wait 5");
        Assert.Equal("LEVEL : 2", Hud(c => c.LevelTextobj));
        Assert.Equal(new[] { "Banana", "Banana", "Banana", "Banana", "Crown", "Bell", "Banana", "Banana", "Banana", "Banana" },
            All<fruitthing>().Select(f => f.strmyName));
        Assert.Equal(6, All<kitchenthing>().Length);
        Assert.Equal(6, All<toolthing>().Length);
        Assert.NotNull(GameObject.Find("BananaHUD(Clone)"));
        Assert.NotNull(GameObject.Find("bg2(Clone)"));
        Assert.Equal("50", Hud(c => c.targetTextobj));
    }

    [Fact]
    public void ArrowKeysWalkAndSpaceJumps()
    {
        Start();
        // A second of waiting lets the monkey settle, so its x and y serve as the starting point
        // and the ground height.
        Do("wait 1");
        float x = Monkey.transform.position.x, ground = Monkey.transform.position.y;
        // Half a second of the right arrow must carry the monkey more than 50 units and switch its
        // animator to the walk state.
        Do("key RightArrow 0.5");
        Assert.True(Monkey.transform.position.x > x + 50);
        Assert.Equal("MonkeyWalkAnimation", Monkey.GetComponent<Animator>().state);
        // A tenth of a second of Space lifts it over 20 units and clears grounded; two seconds
        // later it has landed again.
        Do("key Space 0.1");
        Assert.True(Monkey.transform.position.y > ground + 20);
        Assert.False(Monkey.GetComponent<PlayerControl>().grounded);
        Do("wait 2");
        Assert.True(Monkey.GetComponent<PlayerControl>().grounded);
        // Blink hides the sprite at once because StartCoroutine runs up to the first yield, and
        // the sprite shows again within 1.5 seconds.
        Monkey.GetComponent<PlayerControl>().StartCoroutine("Blink");
        Assert.False(Monkey.GetComponent<SpriteRenderer>().enabled);
        Do("wait 1.5");
        Assert.True(Monkey.GetComponent<SpriteRenderer>().enabled);
    }

    [Fact]
    public void CatchingFruitScoresTheLevelAndOnlyTheTargetLowersTheTarget()
    {
        Playing();
        fruitthing[] fruit = All<fruitthing>();
        // The Crown adds 2 to the score, leaves the target at 50 and plays NFFcoin; the Banana
        // then brings the score to 4 and the target from 50 to 49, so only the Banana counts
        // toward it here.
        Bump(fruit.First(f => f.strmyName == "Crown"));
        Assert.Equal((2, "50"), (Saved("score"), Hud(c => c.targetTextobj)));
        Assert.Contains("NFFcoin", Heard());
        Bump(fruit.First(f => f.strmyName == "Banana"));
        Assert.Equal((4, "49", "SCORE : 4"), (Saved("score"), Hud(c => c.targetTextobj), Hud(c => c.ScoreTextobj)));
    }

    [Fact]
    public void AKitchenThingHitUsesAHelmetAndTheIconFliesToIt()
    {
        Playing();
        kitchenthing thing = All<kitchenthing>()[0];
        GameObject helmet = GameObject.FindGameObjectWithTag("Taghelmet");
        Vector3 home = helmet.transform.position;
        // Bumping into a kitchen thing takes a helmet (70 to 69), leaves the umbrellas at 20 and
        // plays scream; half a second on, the icon tagged Taghelmet has risen more than 50 units
        // from where it was.
        Bump(thing);
        Assert.Equal((69, 20), (Saved("helmet"), Saved("umbrella")));
        Assert.Equal("69", Hud(c => c.HelmetTextobj));
        Assert.Contains("scream", Heard());
        Do("wait 0.5");
        Assert.True(helmet.transform.position.y > home.y + 50);
    }

    [Fact]
    public void StompingAKitchenThingBouncesAndScores()
    {
        Playing();
        // A stomp from above scores 2, throws the monkey up faster than 1000 units a second and
        // plays spring, and costs no helmet or umbrella.
        Stomp(All<kitchenthing>()[0]);
        Assert.Equal(2, Saved("score"));
        Assert.True(Monkey.GetComponent<Rigidbody2D>().velocity.y > 1000);
        Assert.Equal((70, 20), (Saved("helmet"), Saved("umbrella")));
        Assert.Contains("spring", Heard());
    }

    [Fact]
    public void AToolHitUsesAShieldAndAStompScores()
    {
        Playing();
        toolthing[] tools = All<toolthing>();
        // A tool hit takes a shield (50 to 49), shown on the HUD; two seconds later a stomp on
        // another tool scores 2 and leaves the shields at 49.
        Bump(tools[0]);
        Assert.Equal((49, "49"), (Saved("shield"), Hud(c => c.ShieldTextobj)));
        Do("wait 2");
        Stomp(tools[1]);
        Assert.Equal(2, Saved("score"));
        Assert.Equal(49, Saved("shield"));
    }

    [Fact]
    public void ClearingTheTargetSavesTheNextLevelAndReloadsEveryManager()
    {
        Playing();
        // With the target forced to 1, one Banana clears it: within 0.1 seconds level 3 is saved
        // and shown, and four seconds later the level-3 layout stands, with six fruits, seven
        // kitchen things, the Crown icon in place of the Banana one and a fresh target of 50.
        GameControl.control.target = 1;
        Bump(All<fruitthing>().First(f => f.strmyName == "Banana"));
        Do("wait 0.1");
        Assert.Equal((3, "LEVEL : 3"), (Saved("level"), Hud(c => c.LevelTextobj)));
        Do("wait 4");
        Assert.Equal(new[] { "Crown", "Crown", "Crown", "Crown", "Bell", "Grape" }, All<fruitthing>().Select(f => f.strmyName));
        Assert.Equal(7, All<kitchenthing>().Length);
        Assert.NotNull(GameObject.Find("CrownHUD(Clone)"));
        Assert.Null(GameObject.Find("BananaHUD(Clone)"));
        Assert.Equal("50", Hud(c => c.targetTextobj));
    }

    [Fact]
    public void GameOverPlayStartsAgainWithTheStartingStock()
    {
        Playing();
        // With every stock at 0, a single tool hit ends the game and opens the game-over menu.
        Save("helmet", 0);
        Save("shield", 0);
        Save("umbrella", 0);
        Bump(All<toolthing>()[0]);
        Assert.True(Open("CanvasGameOverMenu"));
        // Its Play restarts at level 1 with score 0, 100 stars and a stock of 10 helmets, 10
        // shields and 1 umbrella, and time runs again.
        Do("click CanvasGameOverMenu Play");
        Assert.Equal((1, 0, 100), (Saved("level"), Saved("score"), Saved("TotalStar")));
        Assert.Equal((10, 10, 1), (Saved("helmet"), Saved("shield"), Saved("umbrella")));
        Assert.Equal(1, Time.timeScale);
        Assert.False(Open("CanvasGameOverMenu"));
        Assert.True(Open("btnGameScene"));
    }

    [Fact]
    public void FinishPlayStartsAtLevelOneKeepingStarsAndPowerUps()
    {
        Playing();
        // At level 50, a target of 0 opens the finish menu within 0.1 seconds and stops time.
        Save("level", 50);
        Save("score", 900);
        Save("TotalStar", 12);
        GameControl.control.target = 0;
        Do("wait 0.1");
        Assert.True(Open("CanvasFinishMenu"));
        Assert.Equal(0, Time.timeScale);
        // Its Play resets level and score but keeps the 12 stars and the 70 helmets.
        Do("click CanvasFinishMenu Play");
        Assert.Equal((1, 0, 12, 70), (Saved("level"), Saved("score"), Saved("TotalStar"), Saved("helmet")));
        Assert.Equal("LEVEL : 1", Hud(c => c.LevelTextobj));
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void PauseOpensTheMenuAndBackResumes()
    {
        Playing();
        // PauseGame stops time and swaps the in-game buttons for the main menu with its back
        // button; Back undoes both.
        Do("click btnGameScene PauseGame");
        Assert.Equal(0, Time.timeScale);
        Assert.True(Open("CanvasMainMenu") && Open("MainMenubackbtn") && !Open("btnGameScene"));
        Do("click CanvasMainMenu Back");
        Assert.Equal(1, Time.timeScale);
        Assert.True(!Open("CanvasMainMenu") && Open("btnGameScene"));
        // MainMenuBack closes the main menu but keeps time stopped; only the game-scene menu's
        // Back sets the time scale to 1 again.
        Do("click btnGameScene PauseGame", "click CanvasMainMenu MainMenuBack");
        Assert.Equal(0, Time.timeScale);
        Assert.False(Open("CanvasMainMenu"));
        Do("click CanvasGameSceneMenu Back");
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void SoundOffSilencesTheGameAndCreditsGoBack()
    {
        Playing();
        // With sound off, the options show ButtonSoundOn in place of ButtonSoundOff and a fruit
        // catch plays nothing; once sound is on again, the next catch plays NFFcoin.
        Do("click CanvasMainMenu Option", "click CanvasOptionMenu SoundtoOff");
        Assert.True(Open("ButtonSoundOn") && !Open("ButtonSoundOff"));
        Bump(All<fruitthing>()[0]);
        Assert.Empty(Heard());
        Do("click CanvasOptionMenu SoundtoOn");
        Bump(All<fruitthing>()[1]);
        Assert.Contains("NFFcoin", Heard());
        // Credit replaces the options with the credits, and Back twice returns to the main menu.
        Do("click CanvasOptionMenu Credit");
        Assert.True(Open("CanvasCreditMenu") && !Open("CanvasOptionMenu"));
        Do("click CanvasCreditMenu Back", "click CanvasOptionMenu Back");
        Assert.True(Open("CanvasMainMenu") && !Open("CanvasCreditMenu"));
    }

    [Fact]
    public void TheStoreSellsForStarsAndSendsThoseShortToBuyStars()
    {
        Start();
        Save("TotalStar", 80);
        // From 80 stars the umbrella costs 45 and brings the umbrellas to 30; from 35 the helmet
        // costs 30, leaving 5; with 5 the shield is not bought and the not-enough-stars menu opens
        // instead.
        Do("click CanvasMainMenu Store", "click CanvasStoreMenu BuyUmbrella");
        Assert.Equal((35, 30), (Saved("TotalStar"), Saved("umbrella")));
        Assert.True(Open("CanvasBoughtitMenu"));
        Do("click CanvasBoughtitMenu ok", "click CanvasStoreMenu BuyHelmet");
        Assert.Equal((5, 30), (Saved("TotalStar"), Saved("helmet")));
        Do("click CanvasBoughtitMenu ok", "click CanvasStoreMenu BuyShieldx");
        Assert.Equal((5, 0), (Saved("TotalStar"), Saved("shield")));
        Assert.True(Open("CanvasNotEnoughStarMenu"));
        // BuyStar leads to the star shop, whose Back returns to the store, where the label still
        // reads the 5 stars left.
        Do("click CanvasNotEnoughStarMenu BuyStar");
        Assert.True(Open("CanvasBuyStarMenu"));
        Do("click CanvasBuyStarMenu Back");
        Assert.True(Open("CanvasStoreMenu"));
        Assert.Equal("5", GameObject.Find("txtvalueTotalStar").GetComponent<UnityEngine.UI.Text>().text);
    }

    [Fact]
    public void TheStoreInTheGamePausesUntilBack()
    {
        Playing();
        Save("TotalStar", 30);
        // Opening the store prompt during play stops time and hides the in-game buttons; the
        // shield there costs all 30 stars and raises the shields from 50 to 80.
        Do("click CanvasStorePromptMenu SetActive true");
        Assert.Equal(0, Time.timeScale);
        Assert.False(Open("btnGameScene"));
        Do("click CanvasStorePromptMenu BuyShieldx");
        Assert.Equal((0, 80), (Saved("TotalStar"), Saved("shield")));
        Do("click CanvasStorePromptMenu Back");
        Assert.Equal(1, Time.timeScale);
        Assert.True(Open("btnGameScene"));
        // After Back, a second opening pauses again and a second Back resumes again.
        Do("click CanvasStorePromptMenu SetActive true");
        Assert.Equal(0, Time.timeScale);
        Assert.False(Open("btnGameScene"));
        Do("click CanvasStorePromptMenu Back");
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void ResetRestartsAtLevelOneWithPowerUpsRaisedAndCancelGoesBack()
    {
        Playing();
        Save("score", 70);
        Save("helmet", 100);
        Save("shield", 3);
        // Cancel on the reset prompt returns to the main menu; Yes restarts at level 1 with score
        // 0 and time running, raises the 3 shields to 50, and keeps the 100 helmets and the 20
        // umbrellas.
        Do("click btnGameScene PauseGame", "click CanvasMainMenu Reset", "click CanvasResetMenu Cancel");
        Assert.True(Open("CanvasMainMenu") && !Open("CanvasResetMenu"));
        Do("click CanvasMainMenu Reset", "click CanvasResetMenu Yes");
        Assert.Equal((1, 0, "LEVEL : 1"), (Saved("level"), Saved("score"), Hud(c => c.LevelTextobj)));
        Assert.Equal((100, 50, 20), (Saved("helmet"), Saved("shield"), Saved("umbrella")));
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void TheTutorialOpensAndGoesBack()
    {
        Start();
        // Tutorial and its Back each swap one menu for the other.
        Do("click CanvasMainMenu Tutorial");
        Assert.True(Open("CanvasTutorialMenu") && !Open("CanvasMainMenu"));
        Do("click CanvasTutorialMenu Back");
        Assert.True(Open("CanvasMainMenu") && !Open("CanvasTutorialMenu"));
    }

    [Fact]
    public void SetLevelTwoSavesLevelTwo()
    {
        Start();
        // The level chosen on the main menu survives a restart of the game.
        Do("click CanvasMainMenu SetLevelTwo");
        Start();
        Assert.Equal("LEVEL : 2", Hud(c => c.LevelTextobj));
    }

    [Fact]
    public void TheLeaderboardGetsTheSavedScore()
    {
        Start();
        Save("score", 321);
        // The stub leaderboard records each report, so its single entry must carry the saved score
        // of 321 under the leaderboard_score board.
        Do("click Leaderboard OnAddScoreToLeaderBorad");
        Assert.Equal(("leaderboard_score", 321L), Social.reports.Single());
    }

    [Fact]
    public void TheOlderMonkeyMovesRightOnItsGuiButtonSpaceAndALowerRightTouchAndJumpsOnAnUpperTouch()
    {
        Start();
        Transform old = GameObject.Find("OldMonkey").transform;
        float x = old.position.x;
        // OldMonkey moves right on its GUI move button and on Space (one second moves it 50 to 500
        // units); a touch high on the 1920 by 1080 screen makes it jump above 300, and four
        // seconds later it settles between 100 and 150; a touch low on the right moves it right,
        // and twelve more seconds leave it between 900 and 960.
        Do("gui move");
        Assert.True(old.position.x > x);
        x = old.position.x;
        Do("key Space 1");
        Assert.InRange(old.position.x, x + 50, x + 500);
        Do("touch 300 900 0.1", "wait 0.5");
        Assert.True(old.position.y > 300);
        Do("wait 4");
        Assert.InRange(old.position.y, 100, 150);
        x = old.position.x;
        Do("touch 1500 200 0.1");
        Assert.True(old.position.x > x);
        Do("wait 12");
        Assert.InRange(old.position.x, 900, 960);
    }

    [Fact]
    public void TempScriptSpinsAndMovesAndGoStartsItAgain()
    {
        Start();
        Transform temp = GameObject.Find("tempObject").transform;
        // After five seconds tempObject has turned away from 0 degrees about z and reached an x
        // between 9 and 10.5; six seconds later it stands at exactly -4, and its go button sets it
        // moving right again.
        Do("wait 5");
        Assert.NotEqual(0, temp.eulerAngles.z);
        Assert.InRange(temp.position.x, 9, 10.5f);
        Do("wait 6");
        Assert.Equal(-4, temp.position.x);
        Do("click tempObject go", "wait 2");
        Assert.True(temp.position.x > -4);
    }

    [Fact]
    public void MyXAndMyYShowTheirValues()
    {
        Start();
        // One frame after the fields change, each label shows its prefix and the value in the
        // default number format, as 12.5 and -3.
        GameObject.Find("LocX").GetComponent<MyX>().myx = 12.5f;
        GameObject.Find("LocY").GetComponent<MyY>().myy = -3;
        Engine.Frame();
        Assert.Equal("Loc X: 12.5", GameObject.Find("LocX").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal("Loc Y: -3", GameObject.Find("LocY").GetComponent<UnityEngine.UI.Text>().text);
    }
}
