// The engine's part of the start, not part of the game: builds the one game scene from the scripts
// in src/ on the engine stand-in, as Unity loads it with the values set in the Inspector. World
// units are screen pixels; sprites are blank boxes of a plain size.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds every object of the scene by name, then fills each script's unset object fields from
/// those names. Make creates each object and records it in named, so a later object with the same
/// name replaces the earlier entry. Prefab and Thing build an object the same way and then take it
/// out of the scene, but leave it in named. Label, Canvas and Body are thin helpers over Make.
/// Build must run whole before any frame, because the closing Wire pass needs every object to exist
/// already.
/// </summary>
public static class GameScene
{
    /// <summary>In the order of the names in FruitthingManager.cs.</summary>
    public static readonly string[] fruitNames =
        { "Apple", "Banana", "Crown", "Bell", "Grape", "Redberry", "Lemon", "Bananab", "Coin", "Orange", "Blueberry", "Star", "Strawberry", "Watermelon" };
    /// <summary>
    /// Each of the 16 names becomes one prefab tagged Tagkitchen, and
    /// KitchenthingManager.kitchenthing holds them in this order.
    /// </summary>
    static readonly string[] kitchenNames =
        { "Pan", "Pot", "Kettle", "Ladle", "Whisk", "Spatula", "Knife", "Fork", "Spoon", "Cup", "Plate", "Bowl", "Grater", "Teapot", "Toaster", "Colander" };
    /// <summary>
    /// Ten names, each a prefab tagged Tagtool, held by ToolthingManager.toolthing in this order.
    /// </summary>
    static readonly string[] toolNames = { "Hammer", "Saw", "Wrench", "Screwdriver", "Drill", "Pliers", "Axe", "Shovel", "Rake", "Trowel" };

    /// <summary>
    /// Every object Make creates, prefabs included, keyed by name for Wire. A repeated name keeps
    /// only the last object: of the two txtvalueTotalStar children, the one under
    /// CanvasStorePromptMenu stays.
    /// </summary>
    static Dictionary<string, GameObject> named;

    /// <summary>Clears the engine and builds the scene; the next frame wakes and starts it.</summary>
    public static void Build()
    {
        // Reset comes first so that a second Build keeps none of the previous scene's objects,
        // time scale or input.
        Engine.Reset();
        // A fresh dictionary for each Build, so names from an earlier scene cannot be wired in.
        named = new Dictionary<string, GameObject>();
        Make("Main Camera", "MainCamera").AddComponent<Camera>();
        Make("GameControl").AddComponent<GameControl>();

        GameObject hud = Make("HUD");
        hud.AddComponent<HUDTextManager>();
        // The six labels are children of HUD with no script of their own; fields of these names on
        // other scripts get their Text component in the closing Wire pass.
        foreach (string label in new[] { "LevelTextobj", "ScoreTextobj", "HelmetTextobj", "ShieldTextobj", "UmbrellaTextobj", "targetTextobj" })
            Label(label, hud);
        // LocX and LocY are labels too, each carrying its own script.
        Label("LocX", hud).AddComponent<MyX>();
        Label("LocY", hud).AddComponent<MyY>();

        GameObject monkey = Make("Monkey", "Player");
        // The monkey starts 250 below the origin, with gravity scaled by 200 and a solid,
        // non-trigger 100-pixel box and sprite from Body.
        monkey.transform.position = new Vector3(0, -250, 0);
        monkey.AddComponent<Rigidbody2D>().gravityScale = 200;
        Body(monkey, 100, false);
        monkey.AddComponent<Animator>();
        // groundCheck is a child 60 below the monkey's position, beyond half its 100-pixel box,
        // and moves with it.
        Make("groundCheck", null, monkey).transform.localPosition = new Vector3(0, -60, 0);
        monkey.AddComponent<PlayerControl>().maxSpeed = 400;
        Make("idle1").AddComponent<Animation>();
        Make("pan1");

        GameObject ground = Make("groundline");
        // The 1300 by 20 ground collider goes on the layer named Ground.
        ground.layer = LayerMask.NameToLayer("Ground");
        ground.AddComponent<BoxCollider2D>().size = new Vector2(1300, 20);
        ground.AddComponent<groundlinescript>();

        GameObject sound = Make("SoundManager");
        SoundManager soundManager = sound.AddComponent<SoundManager>();
        // Every public field of type AudioClip gets a clip carrying the field's own name;
        // GetFields() returns static and instance fields alike.
        foreach (FieldInfo clip in typeof(SoundManager).GetFields().Where(f => f.FieldType == typeof(AudioClip)))
            clip.SetValue(soundManager, new AudioClip(clip.Name));
        // Four child sources each get a clip of their own name, apart from the plain AudioSource
        // on SoundManager itself.
        foreach (string source in new[] { "scream", "spring", "soundEffectAudioKitchen", "soundEffectAudioTools" })
            Make(source, null, sound).AddComponent<AudioSource>().clip = new AudioClip(source);
        sound.AddComponent<AudioSource>();

        // The effect prefabs carry no component; they are only taken out of the scene.
        foreach (string effect in new[] { "psjump", "pskitchenthing", "pstools" })
            Prefab(effect, null);
        // Thing returns prefabs already out of the scene; each fruit's strmyName is set to its
        // object name, e.g. Apple.
        GameObject[] fruits = fruitNames.Select(n => Thing(n, "Untagged", typeof(fruitthing))).ToArray();
        foreach (GameObject fruit in fruits)
            fruit.GetComponent<fruitthing>().strmyName = fruit.name;
        Make("FruitthingManager").AddComponent<FruitthingManager>().fruitthing = fruits;
        Make("KitchenthingManager").AddComponent<KitchenthingManager>().kitchenthing =
            kitchenNames.Select(n => Thing(n, "Tagkitchen", typeof(kitchenthing))).ToArray();
        Make("ToolthingManager").AddComponent<ToolthingManager>().toolthing =
            toolNames.Select(n => Thing(n, "Tagtool", typeof(toolthing))).ToArray();

        HUDManager hudManager = Make("HUDManager").AddComponent<HUDManager>();
        Prefab("helmet", "Taghelmet", typeof(helmetscript));
        Prefab("shield", "Tagshield", typeof(shieldscript));
        Prefab("umbralla", "Tagumbralla", typeof(umbrallascript));
        // HUD fruit i, for i from 1 to 14, is named fruitNames[i-1] plus HUD and gets the type
        // fruitscript i from the game's assembly: i = 1 gives AppleHUD with fruitscript1.
        hudManager.fruitthingHUD = Enumerable.Range(1, 14)
            .Select(i => Prefab(fruitNames[i - 1] + "HUD", null, typeof(GameControl).Assembly.GetType("fruitscript" + i))).ToArray();
        // Odd numbers get background1script and even ones backgroun1script: bg1, bg3 and bg5
        // against bg2 and bg4.
        hudManager.bg = Enumerable.Range(1, 5)
            .Select(i => Prefab("bg" + i, null, i % 2 == 1 ? typeof(background1script) : typeof(backgroun1script))).ToArray();

        // leaderboardID is set here because Wire fills only object fields, never strings.
        Make("Leaderboard", "TagGameObjectLeaderboard").AddComponent<AndroidLeaderboardScript>().leaderboardID = "leaderboard_score";
        Make("ShowGameOverMenuObject", "TagShowGameOverMenuObject").AddComponent<ShowGameOverMenuScript>();
        Make("ShowFinishMenuObject", "TagShowFinishMenuObject").AddComponent<ShowFinishMenuScript>();
        GameObject bt = Make("btnGameScene", "TagbtnGameScene");
        bt.AddComponent<btnGameSceneScript>();
        // The pause button starts inactive.
        bt.SetActive(false);

        // Canvas leaves every canvas inactive; only the main menu is switched back on, so it is
        // the one menu open at the start.
        Canvas("CanvasMainMenu", typeof(CanvasMainMenuScript), "MainMenuPlaybutton", "MainMenubackbtn").SetActive(true);
        Canvas("CanvasGameSceneMenu", typeof(CanvasGameSceneMenuScript));
        Canvas("CanvasOptionMenu", typeof(CanvasOptionMenuScript), "ButtonSoundOn", "ButtonSoundOff");
        // Of the two sound buttons, ButtonSoundOn starts hidden.
        named["ButtonSoundOn"].SetActive(false);
        Canvas("CanvasCreditMenu", typeof(CanvasCreditMenuScript));
        // Both store canvases get a txtvalueTotalStar child; Wire gives each canvas script its own
        // child, not the one left in named.
        Canvas("CanvasStoreMenu", typeof(CanvasStoreScript), "txtvalueTotalStar");
        Canvas("CanvasStorePromptMenu", typeof(CanvasStorePromptScript), "txtvalueTotalStar");
        Canvas("CanvasBuyStarMenu", typeof(CanvasBuyStarScript));
        Canvas("CanvasBoughtitMenu", typeof(CanvasBoughtitScript));
        Canvas("CanvasNotEnoughStarMenu", typeof(CanvasNotEnoughStarScript));
        Canvas("CanvasResetMenu", typeof(CanvasResetScript));
        Canvas("CanvasTutorialMenu", typeof(CanvasTutorialScript));
        Canvas("CanvasGameOverMenu", typeof(CanvasGameOverScript));
        Canvas("CanvasFinishMenu", typeof(CanvasFinishScript));

        GameObject oldMonkey = Make("OldMonkey");
        oldMonkey.transform.position = new Vector3(-600, 100, 0);
        // OldMonkey gets a sprite but no collider or rigidbody, unlike the player monkey.
        oldMonkey.AddComponent<SpriteRenderer>().sprite = new Sprite(100, 100);
        oldMonkey.AddComponent<Animator>();
        oldMonkey.AddComponent<Monkey>();
        Make("tempObject").AddComponent<tempScript>();
        Make("NewBehaviourObject").AddComponent<NewBehaviourScript>();

        // Wiring runs last, over named.Values, so a field can reach an object made later in Build,
        // and prefab scripts are wired too.
        foreach (GameObject g in named.Values)
            foreach (MonoBehaviour script in g.GetComponents<MonoBehaviour>())
                Wire(script);
    }

    /// <summary>
    /// Registers the object under its name, replacing any earlier object with that name; a null tag
    /// keeps the default tag and a null parent leaves it at the root.
    /// </summary>
    static GameObject Make(string name, string tag = null, GameObject parent = null, params System.Type[] components)
    {
        var g = new GameObject(name, components);
        if (tag != null)
            g.tag = tag;
        if (parent != null)
            g.transform.parent = parent.transform;
        named[name] = g;
        return g;
    }

    /// <summary>
    /// The object is made and recorded in named first, then removed from the scene together with
    /// its children.
    /// </summary>
    static GameObject Prefab(string name, string tag, params System.Type[] components) => Engine.MakePrefab(Make(name, tag, null, components));

    /// <summary>
    /// Gives a square box collider and a blank sprite with the same side; trigger decides whether
    /// the box blocks or only reports overlaps.
    /// </summary>
    static void Body(GameObject g, float size, bool trigger)
    {
        BoxCollider2D box = g.AddComponent<BoxCollider2D>();
        box.size = new Vector2(size, size);
        box.isTrigger = trigger;
        g.AddComponent<SpriteRenderer>().sprite = new Sprite(size, size);
    }

    /// <summary>A falling or scrolling prefab: sound, trigger box, sprite and its script.</summary>
    static GameObject Thing(string name, string tag, System.Type script)
    {
        // Each thing is an 80-pixel trigger box with its own AudioSource, a sprite and the given
        // script.
        GameObject g = Make(name, tag, null, typeof(AudioSource));
        Body(g, 80, true);
        g.AddComponent(script);
        return Engine.MakePrefab(g);
    }

    static GameObject Label(string name, GameObject parent)
    {
        // RectTransform replaces the plain transform and Text holds the string; TextScale is added
        // on top.
        GameObject g = Make(name, null, parent, typeof(RectTransform), typeof(Text));
        g.AddComponent<TextScale>();
        return g;
    }

    static GameObject Canvas(string name, System.Type script, params string[] children)
    {
        GameObject canvas = Make(name, null, null, typeof(RectTransform), script);
        foreach (string child in children)
            Make(child, null, canvas, child.StartsWith("txt") ? new[] { typeof(RectTransform), typeof(Text) } : new[] { typeof(RectTransform) });
        // Each canvas starts inactive; Build switches on the ones that must show.
        canvas.SetActive(false);
        return canvas;
    }

    /// <summary>Sets each empty object field to the object of its name, the script's own child first; bt is btnGameScene.</summary>
    static void Wire(MonoBehaviour script)
    {
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // Skips fields whose type is not a UnityEngine.Object, such as strings and arrays, and
            // fields already set, such as the arrays Build assigns.
            if (!typeof(Object).IsAssignableFrom(field.FieldType) || field.GetValue(script) != null)
                continue;
            // A child named like the field wins over the scene-wide name, so each store canvas
            // gets its own txtvalueTotalStar.
            Transform child = script.transform.Find(field.Name);
            // A field named bt looks for btnGameScene; a name with no object gives null and the
            // field stays empty.
            GameObject target = child != null ? child.gameObject : named.GetValueOrDefault(field.Name == "bt" ? "btnGameScene" : field.Name);
            if (target != null)
                field.SetValue(script, field.FieldType == typeof(GameObject) ? target : target.GetComponents<Component>().FirstOrDefault(field.FieldType.IsInstanceOfType));
        }
    }
}
