// The start: builds the game scene on the engine stand-in, then runs frames on the commands typed on
// standard input and prints the screen as text after each one. Saved progress goes to prefs.txt
// where the game is run, or to the file named as the one argument.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives the game from text. Main builds the scene, runs one frame and then reads commands until
/// input ends or quit is typed. Command turns each line into held keys, a touch, a GUI press, a
/// button-style method call or a plain wait. Run advances the matching number of fixed frames.
/// After each accepted command, Show prints menus, HUD texts, the monkey, falling things, icons and
/// sounds; after a rejected one, only the error is printed.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        // The prefs path is set before Build and the first frame, so any script that reads saved
        // values while starting reads this file.
        PlayerPrefs.path = args.Length > 0 ? args[0] : "prefs.txt";
        GameScene.Build();
        // One frame runs before the first screen, so every script has had Awake, OnEnable and
        // Start by then.
        Engine.Frame();
        Console.Write(Show());
        for (string line; (line = Console.ReadLine()) != null && line.Trim() != "quit";)
        {
            // Blank lines do nothing and print nothing, which also keeps Command from getting a
            // line with no word.
            if (line.Trim().Length == 0)
                continue;
            string error = Command(line);
            // A rejected command prints only its error; the screen is shown only after a command
            // that ran.
            Console.Write(error != null ? error + "\n" : Show());
        }
    }

    /// <summary>Runs one command; says what is wrong with it, or null when it ran.</summary>
    public static string Command(string line)
    {
        // Repeated spaces are dropped, so word[0] is the command; the line must hold at least one
        // word, which Main ensures.
        string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (word[0])
        {
            // A wrong word count for any command falls through to the default case and reads as an
            // unknown command.
            case "click" when word.Length == 3 || word.Length == 4:
                return Click(word[1], word[2], word.Length == 4 ? word[3] : null);
            case "key" when word.Length == 3:
                // Key names are checked case-sensitively against KeyCode: LeftArrow passes,
                // leftarrow does not.
                if (!Enum.GetNames(typeof(KeyCode)).Contains(word[1]))
                    return "unknown key: " + word[1] + " (LeftArrow, RightArrow, Space, Z or X)";
                var key = Enum.Parse<KeyCode>(word[1]);
                // The key stays in Input.held through every frame of the wait and is removed
                // afterwards, even when the seconds are rejected and no frame ran.
                Input.held.Add(key);
                string wrong = Run(word[2]);
                Input.held.Remove(key);
                return wrong;
            case "touch" when word.Length == 4:
                if (!float.TryParse(word[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
                    || !float.TryParse(word[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
                    return "not a screen position: " + word[1] + " " + word[2];
                // One touch per frame at the same point: Began on the first frame, Ended on the
                // last and Stationary between. For example, 0.1 s gives 5 frames: Began, three
                // Stationary, Ended. Run's minimum of two frames keeps Began and Ended apart.
                return Run(word[3], (i, n) => Input.touches = new[]
                {
                    new Touch { position = new Vector2(x, y), phase = i == 0 ? TouchPhase.Began : i == n - 1 ? TouchPhase.Ended : TouchPhase.Stationary },
                });
            case "gui" when word.Length >= 2:
                // The rest of the line, rejoined with single spaces, names the GUI button pressed
                // for this one frame; Engine clears it when the frame ends.
                GUI.pressed = string.Join(" ", word.Skip(1));
                Engine.Frame();
                return null;
            case "wait" when word.Length == 2:
                return Run(word[1]);
            default:
                return "unknown command: " + line.Trim();
        }
    }

    /// <summary>Runs the frames of that many seconds, at least two, calling before each one the step given.</summary>
    static string Run(string seconds, Action<int, int> before = null)
    {
        if (!float.TryParse(seconds, NumberStyles.Float, CultureInfo.InvariantCulture, out float time) || time < 0)
            return "not a number of seconds: " + seconds;
        // The count is in real frames, not game time: 1 s gives 50 frames whatever Time.timeScale
        // is, so with time stopped the frames still run but Time.deltaTime is 0. Both 0 and 0.02 s
        // give the minimum of 2.
        int frames = Math.Max(2, (int)Math.Round(time / Engine.frameTime));
        for (int i = 0; i < frames; i++)
        {
            before?.Invoke(i, frames);
            Engine.Frame();
        }
        // Touches are cleared after the last frame so none carry into the next command; held keys
        // are left for the caller to remove.
        Input.touches = new Touch[0];
        return null;
    }

    /// <summary>As a Button's On Click entry: a public method of a script on the object, or SetActive on the object.</summary>
    static string Click(string objectName, string method, string arg)
    {
        // Searches inactive objects too, so hidden menus can be opened; when several objects share
        // the name, an active one comes first, as with the two txtvalueTotalStar texts.
        GameObject target = UnityEngine.Object.FindObjectsOfType<Transform>(true).Select(t => t.gameObject)
            .Where(g => g.name == objectName).OrderByDescending(g => g.activeInHierarchy).FirstOrDefault();
        if (target == null)
            return "no object named " + objectName;
        if (method == "SetActive")
        {
            // bool.TryParse takes true or false in any letter case; a missing value fails here
            // too.
            if (!bool.TryParse(arg, out bool active))
                return "SetActive takes true or false";
            target.SetActive(active);
        }
        else
        {
            // When a value is given, a one-parameter method is wanted; otherwise a method with no
            // parameters.
            int count = arg == null ? 0 : 1;
            // The first script on the object that has a matching public method is used; public
            // methods inherited from base classes count too.
            MonoBehaviour script = target.GetComponents<MonoBehaviour>().FirstOrDefault(s => Method(s, method, count) != null);
            if (script == null)
                return objectName + " has no button method " + method + (count == 1 ? " taking one value" : "");
            MethodInfo m = Method(script, method, count);
            object[] args;
            try
            {
                // The text is converted to the parameter's type with invariant culture, so 0.5
                // reads as a float and 3 as an int.
                args = count == 0 ? new object[0] : new[] { Convert.ChangeType(arg, m.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) };
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException)
            {
                return method + " cannot take " + arg;
            }
            try
            {
                m.Invoke(script, args);
            }
            catch (TargetInvocationException e)
            {
                // As in Engine.Call, the script's exception is recorded and printed, and the
                // command still counts as run.
                Engine.exceptions.Add(e.InnerException);
                Console.Error.WriteLine(e.InnerException);
            }
        }
        // One frame runs after the click, whether the call threw or not, so its effects show on
        // the next screen.
        Engine.Frame();
        return null;
    }

    /// <summary>
    /// Takes the first public method with that name and parameter count; overloads with the same
    /// count are not told apart.
    /// </summary>
    static MethodInfo Method(MonoBehaviour script, string name, int count) =>
        script.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == count);

    /// <summary>The screen as text.</summary>
    public static string Show()
    {
        var screen = new StringBuilder("----\n");
        RectTransform[] shown = UnityEngine.Object.FindObjectsOfType<RectTransform>();
        // Each root canvas found is listed with its direct children in brackets, e.g.
        // CanvasMainMenu [MainMenuPlaybutton] [MainMenubackbtn].
        screen.AppendLine("menus: " + string.Join(", ", shown.Where(t => t.parent == null && t.gameObject.name.StartsWith("Canvas")).Select(t =>
            t.gameObject.name + string.Concat(shown.Where(b => b.parent == t).Select(b => " [" + b.gameObject.name + "]")))));
        GameObject bt = GameObject.Find("btnGameScene");
        // When Find returns null, the pause button shows as hidden.
        screen.AppendLine("pause button: " + (bt != null ? "[btnGameScene]" : "hidden"));
        GameControl c = GameControl.control;
        screen.AppendLine($"{c.LevelTextobj.text} | {c.ScoreTextobj.text} | target {c.targetTextobj.text} | helmet {c.HelmetTextobj.text} | shield {c.ShieldTextobj.text} | umbrella {c.UmbrellaTextobj.text}");
        foreach (Text stars in UnityEngine.Object.FindObjectsOfType<Text>().Where(t => t.gameObject.name == "txtvalueTotalStar"))
            screen.AppendLine("stars: " + stars.text);
        screen.AppendLine("time scale: " + Time.timeScale.ToString(CultureInfo.InvariantCulture));
        // The player is found by the Player tag that GameScene gives Monkey.
        GameObject monkey = GameObject.FindGameObjectWithTag("Player");
        screen.AppendLine($"monkey: {Place(monkey)} {(monkey.GetComponent<PlayerControl>().grounded ? "grounded" : "in the air")}, {monkey.GetComponent<Animator>().state}");
        // Fruit print strmyName, which GameScene set from each prefab's name, followed by the
        // rounded position.
        screen.AppendLine("fruit: " + string.Join(", ", UnityEngine.Object.FindObjectsOfType<fruitthing>().Select(f => f.strmyName + " " + Place(f.gameObject))));
        // Kitchen things and tools print their object name with (Clone) removed, so Pan(Clone)
        // prints as Pan.
        screen.AppendLine("kitchen things: " + string.Join(", ", UnityEngine.Object.FindObjectsOfType<kitchenthing>().Select(k => Name(k) + " " + Place(k.gameObject))));
        screen.AppendLine("tools: " + string.Join(", ", UnityEngine.Object.FindObjectsOfType<toolthing>().Select(k => Name(k) + " " + Place(k.gameObject))));
        HUDManager hud = UnityEngine.Object.FindObjectsOfType<HUDManager>()[0];
        // Only the first HUDManager is read; a background or newTargetFruit that is unset or
        // destroyed fails the Where(g => g) test, which uses UnityEngine.Object's bool conversion.
        screen.AppendLine("hud: " + string.Join(", ", new[] { hud.background, hud.newTargetFruit }.Where(g => g).Select(g => Name(g.transform))));
        screen.AppendLine($"icons: {Icon<helmetscript>("helmet")}, {Icon<shieldscript>("shield")}, {Icon<umbrallascript>("umbrella")}");
        screen.AppendLine("older monkey: " + Place(GameObject.Find("OldMonkey")));
        GameObject temp = GameObject.Find("tempObject");
        screen.AppendLine("tempObject: " + Place(temp) + string.Format(CultureInfo.InvariantCulture, " turned {0:0}", temp.transform.eulerAngles.z));
        screen.AppendLine(string.Join(" | ", UnityEngine.Object.FindObjectsOfType<Text>().Where(t => t.gameObject.name == "LocX" || t.gameObject.name == "LocY").Select(t => t.text)));
        // Only the latest leaderboard report is shown, or nothing when none was made.
        screen.AppendLine("leaderboard: " + string.Join("", Social.reports.TakeLast(1).Select(r => r.board + " " + r.score)));
        screen.AppendLine("heard: " + string.Join(", ", AudioListener.heard));
        // Heard sounds are cleared once shown, so each screen lists only those since the previous
        // screen.
        AudioListener.heard.Clear();
        return screen.ToString();
    }

    /// <summary>
    /// The label followed by one position per component of type T found; only the label is printed
    /// when there is none.
    /// </summary>
    static string Icon<T>(string name) where T : Component =>
        name + string.Concat(UnityEngine.Object.FindObjectsOfType<T>().Select(i => " " + Place(i.gameObject)));

    static string Name(Component c) => c.gameObject.name.Replace("(Clone)", "");

    /// <summary>
    /// Rounds to whole units with invariant culture: (12.6, -250.4) prints as (13, -250).
    /// </summary>
    static string Place(GameObject g) =>
        string.Format(CultureInfo.InvariantCulture, "({0:0}, {1:0})", g.transform.position.x, g.transform.position.y);
}
