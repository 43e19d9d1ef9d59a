/*
 * Each test starts the game through Play's helpers, drives it with the same text commands a
 * player's session would take, and then checks saved counters, HUD text, positions, open canvases
 * and Social reports. Before a hit, Save writes counters directly to choose the branch under test;
 * for example, a helmet count of zero makes the next kitchen hit fall through to the umbrella.
 * xUnit builds a new instance for each test, so each test starts on its own empty prefs file.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules and branches the jobs rest on.</summary>
public class Rules : Play
{
    [Fact]
    public void KitchenHitsUseAHelmetThenAnUmbrellaThenEndTheGame()
    {
        Playing();
        kitchenthing[] things = All<kitchenthing>();
        // With no helmet left, the first hit must take an umbrella instead.
        Save("helmet", 0);
        GameObject umbrella = GameObject.FindGameObjectWithTag("Tagumbralla");
        Bump(things[0]);
        Assert.Equal((0, 19, "19"), (Saved("helmet"), Saved("umbrella"), Hud(c => c.UmbrellaTextobj)));
        Do("wait 0.5");
        // The umbrella object is still above -400 half a second after the hit, and it settles at
        // -450 about two seconds later.
        Assert.True(umbrella.transform.position.y > -400);
        Do("wait 2");
        Assert.Equal(-450, umbrella.transform.position.y, 1);
        // With helmet and umbrella both at zero, the next hit ends the game. It reports the saved
        // 77 to leaderboard_score, opens the game-over canvas, removes btnGameScene and sets
        // timeScale to zero.
        Save("umbrella", 0);
        Save("score", 77);
        Bump(things[1]);
        Assert.Equal(("leaderboard_score", 77L), Social.reports.Last());
        Assert.True(Open("CanvasGameOverMenu"));
        Assert.False(Open("btnGameScene"));
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void ToolHitsUseAShieldThenAnUmbrellaThenEndTheGame()
    {
        Playing();
        toolthing[] tools = All<toolthing>();
        Save("shield", 0);
        Bump(tools[0]);
        // The tool branch takes a shield first and then an umbrella, and it leaves the helmet
        // count at 70.
        Assert.Equal((0, 19, 70), (Saved("shield"), Saved("umbrella"), Saved("helmet")));
        Save("umbrella", 0);
        Bump(tools[1]);
        Assert.True(Open("CanvasGameOverMenu"));
        // The game-over path reaches Social twice by this point, so the count must be exactly two.
        Assert.Equal(2, Social.reports.Count);
    }

    [Fact]
    public void AfterAStompContactsScoreUntilTheMonkeyLandsAgain()
    {
        Playing();
        kitchenthing[] things = All<kitchenthing>();
        // While the monkey is still in the air after a stomp, touching another thing adds 2 to the
        // score and costs no helmet.
        Stomp(things[0]);
        int score = Saved("score");
        Bump(things[1]);
        Assert.Equal(70, Saved("helmet"));
        Assert.Equal(score + 2, Saved("score"));
        // Once the monkey has landed, the same kind of contact costs a helmet again (70 → 69).
        Do("wait 3");
        Assert.True(Monkey.GetComponent<PlayerControl>().grounded);
        Bump(things[2]);
        Assert.Equal(69, Saved("helmet"));
    }

    [Fact]
    public void TouchQuartersWalkAndJumpAndAnEndedTouchStopsTheWalk()
    {
        Start();
        Do("wait 1");
        float x = Monkey.transform.position.x, ground = Monkey.transform.position.y;
        // Touch arguments are x, y and seconds. A low touch on the right walks right, a low touch
        // on the left walks left, and a high touch jumps.
        Do("touch 1500 200 0.4");
        Assert.True(Monkey.transform.position.x > x + 50);
        Do("wait 1");
        // After the touch ends, x must hold within 0.5 for a whole second.
        x = Monkey.transform.position.x;
        Do("wait 1");
        Assert.Equal(x, Monkey.transform.position.x, 0.5);
        Do("touch 300 200 0.4");
        Assert.True(Monkey.transform.position.x < x - 50);
        Do("wait 1", "touch 1500 900 0.1");
        Assert.True(Monkey.transform.position.y > ground + 20);
        Do("wait 2", "touch 300 900 0.1");
        Assert.True(Monkey.transform.position.y > ground + 20);
        Assert.Equal("MonkeyJumpAnimation", Monkey.GetComponent<Animator>().state);
    }

    [Fact]
    public void TheMonkeyStaysOnScreenAndIsGroundedOnlyOnTheGroundLayer()
    {
        Start();
        // Holding a key for 10 seconds pushes the monkey to an edge, and the test checks that it
        // stays between 900 and 960 from centre on each side.
        Do("key X 10");
        Assert.InRange(Monkey.transform.position.x, 900, 960);
        Do("key LeftArrow 10");
        Assert.InRange(Monkey.transform.position.x, -960, -900);
        Do("key Z 0.1");
        Assert.False(Monkey.GetComponent<PlayerControl>().grounded);
        Do("wait 2");
        Assert.True(Monkey.GetComponent<PlayerControl>().grounded);
        // Moving groundline off its layer must clear grounded within 0.1 seconds, even though the
        // monkey has not moved.
        GameObject.Find("groundline").layer = LayerMask.NameToLayer("Default");
        Do("wait 0.1");
        Assert.False(Monkey.GetComponent<PlayerControl>().grounded);
    }

    [Fact]
    public void ThingsThatLeaveTheScreenComeBackAtTheOtherSide()
    {
        Playing();
        Component fruit = All<fruitthing>()[0], thing = All<kitchenthing>()[0], tool = All<toolthing>()[0];
        // Things pushed below the screen reappear between 540 and 1620. A tool pushed past the
        // left edge reappears on the right and keeps its height.
        fruit.transform.position = thing.transform.position = new Vector3(0, -600, 0);
        tool.transform.position = new Vector3(-1000, -300, 0);
        Engine.Frame();
        Assert.InRange(fruit.transform.position.y, 540, 1620);
        Assert.InRange(thing.transform.position.y, 540, 1620);
        Assert.InRange(tool.transform.position.x, 960, 6720);
        Assert.Equal(-300, tool.transform.position.y, 1);
    }

    [Fact]
    public void PlayKeepsProgressWhenAnyPowerUpIsLeft()
    {
        Start();
        // With an umbrella left, Play moves on to level 5 and keeps the score instead of resetting
        // progress.
        Save("level", 4);
        Save("score", 30);
        Save("umbrella", 1);
        Do("click CanvasMainMenu SetLevelOne", "click CanvasMainMenu MainMenuBack", "wait 5");
        Assert.Equal((5, 30, 0, 1), (Saved("level"), Saved("score"), Saved("helmet"), Saved("umbrella")));
        Assert.Equal(new[] { "Grape", "Grape", "Grape", "Grape", "Redberry", "Lemon" }, All<fruitthing>().Select(f => f.strmyName));
    }

    [Fact]
    public void EachLevelLoadsItsOwnSetAndAnUnknownLevelKeepsTheOldOne()
    {
        Playing();
        Save("level", 16);
        // Raising all four next-level flags makes each manager load the set for the saved level
        // within 0.1 seconds.
        GameControl.control.FruitMgrNextLevel = GameControl.control.KitchenMgrNextLevel = true;
        GameControl.control.ToolthingMgrNextLevel = GameControl.control.HudManagerNextLevel = true;
        Do("wait 0.1");
        Assert.Equal(new[] { "Banana", "Banana", "Banana", "Banana", "Crown", "Bell" }, All<fruitthing>().Select(f => f.strmyName));
        Assert.Equal(8, All<kitchenthing>().Length);
        Assert.Equal(9, All<toolthing>().Length);
        Assert.NotNull(GameObject.Find("bg1(Clone)"));
        Assert.NotNull(GameObject.Find("BananaHUD(Clone)"));
        Assert.Null(GameObject.Find("bg2(Clone)"));
        Save("level", 10);
        GameControl.control.HudManagerNextLevel = true;
        Do("wait 0.1");
        Transform orange = GameObject.Find("OrangeHUD(Clone)").transform;
        Assert.Equal((-850, -450), (orange.position.x, orange.position.y));
        // Level 0 has no set of its own, so the managers keep the counts that are already loaded.
        Save("level", 0);
        GameControl.control.FruitMgrNextLevel = GameControl.control.KitchenMgrNextLevel = true;
        Do("wait 0.1");
        Assert.Equal(6, All<fruitthing>().Length);
        Assert.Equal(8, All<kitchenthing>().Length);
    }

    [Fact]
    public void TheLevelLabelGrowsAndShrinksBackOnANewLevel()
    {
        Playing();
        // With target at zero, the level label grows to a scale of about 5 within 2 seconds and
        // returns to 1 about 2.1 seconds later.
        GameControl.control.target = 0;
        Do("wait 2");
        Assert.Equal(5, GameControl.control.LevelTextobj.transform.localScale.x, 0.1);
        Do("wait 2.1");
        Assert.Equal(1, GameControl.control.LevelTextobj.transform.localScale.x, 0.1);
    }
}
