// The scenes, as Unity would load them from the game's scene files: the real scripts on named objects,
// blank placeholders (named after their fields) for the art, prefabs kept as assets, and the buttons
// under their panels, each at its own spot on the stand-in's top-down screen.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// Counts the buttons placed so far; Button turns it into each button's spot. Nothing resets
    /// it, so it keeps rising across scene loads, and only the spacing between spots matters.
    /// </summary>
    static int spots;

    /// <summary>A scene name that the scripts pass to Application.LoadLevel ends with one of these.</summary>
    public static void Register()
    {
        // The Logo script is handed the menu scene's name, so that scene follows the logo.
        Host.AddScene("Logo", () => new GameObject("Logo").AddComponent<Logo>().LoadLevelName = "Select Map");
        Host.AddScene("Select Map", Menu);
        for (var map = 1; map <= 4; map++)
        {
            // A copy per pass: the for variable is shared by all passes, so lambdas capturing map
            // itself would all see 5 once the loop ends.
            var m = map;
            Host.AddScene("Map" + m, () => MapScene(m, false));
            Host.AddScene("MapH" + m, () => MapScene(m, true));
        }
    }

    static void Menu()
    {
        Camera();
        new GameObject("_StaticManager").AddComponent<StaticManager>();
        var menuObject = new GameObject("Menu");
        Sound(menuObject);
        var menu = menuObject.AddComponent<MenuScript>();
        // Fill runs before the Buttons calls so panels such as MainMenu exist for the buttons to
        // hang under; a null panel would leave them at the top level.
        Fill(menu);
        Buttons(menu.MainMenu, "Information", "MoreGames", "Exit", "Play");
        Buttons(menu.information, "InfoCancle");
        Buttons(menu.ExitChecker, "ExitCancle", "ExitOk");
        // Index 0 is MainPrev, 1 to 4 the normal maps and 5 to 8 the hell maps, as the Cover calls
        // below expect; only MapSelect1 stays uncovered.
        var maps = Buttons(menu.ChooseMap, "MainPrev", "MapSelect1", "MapSelect2", "MapSelect3", "MapSelect4",
            "MapSelectH1", "MapSelectH2", "MapSelectH3", "MapSelectH4");
        Cover(menu.MapBlock2, maps[2]);
        Cover(menu.MapBlock3, maps[3]);
        Cover(menu.MapBlock4, maps[4]);
        Cover(menu.HellLock1, maps[5]);
        Cover(menu.HellLock2, maps[6]);
        Cover(menu.HellLock3, maps[7]);
        Cover(menu.HellLock4, maps[8]);
        menu.LoadingTxt.SetActiveRecursively(false);
    }

    static void MapScene(int map, bool hell)
    {
        var managerObject = new GameObject("_GameManager");
        Sound(managerObject);
        var manager = managerObject.AddComponent<GameManager>();
        // Exactly one map flag is true: map 3 sets Map3 and clears the other three.
        manager.Map1 = map == 1;
        manager.Map2 = map == 2;
        manager.Map3 = map == 3;
        manager.Map4 = map == 4;
        manager.HellMode = hell;
        manager.MainCamera = Camera();
        // 21 names: S01 to S10, M01 to M09, ML1 and ML2. Each must be a public field of
        // GameManager, or GetField gives null and SetValue throws.
        var layouts = Enumerable.Range(1, 10).Select(n => "S" + n.ToString("00"))
            .Concat(Enumerable.Range(1, 9).Select(n => "M" + n.ToString("00"))).Concat(new[] { "ML1", "ML2" });
        foreach (var name in layouts) typeof(GameManager).GetField(name).SetValue(manager, Layout(name));
        manager.Coin = Coin(new GameObject("Coin")).KeepAsAsset();
        manager.Coin2 = ExtraCoin("Coin2");
        manager.Coin3 = ExtraCoin("Coin3");
        // Field name and tag for each art prefab; the three planes share the Map tag and the three
        // skies the Sky tag.
        foreach (var (field, tag) in new[] { ("FakeCoin", "FakeCoin"), ("PlaneX", "PlaneX"), ("PlaneS", "Map"), ("PlaneM", "Map"),
                     ("PlaneML", "Map"), ("SkyS", "Sky"), ("SkyM", "Sky"), ("SkyML", "Sky"), ("Tutorial1", "Tutorial1"),
                     ("Tutorial2", "Tutorial2"), ("Tutorial3", "Tutorial3"), ("Tutorial4", "Tutorial4") })
            typeof(GameManager).GetField(field).SetValue(manager, Placeholder(field, tag).KeepAsAsset());
        // The player and the prefabs above are set before Fill, which only fills null fields, so
        // they are not swapped for blanks; Fill then supplies the panels that the Buttons calls
        // below hang under.
        manager.Player = Player();
        Fill(manager);

        // Indexes 0 to 59 are Level01 to Level60 and 60 to 65 the page buttons; the lock covers
        // further down look up level n at index n - 1.
        var levels = Buttons(manager.Levels, Enumerable.Range(1, 60).Select(n => "Level" + n.ToString("00"))
            .Concat(new[] { "Levels Next 1", "Levels Next 2", "Levels Next 3", "Levels Prev 1", "Levels Prev 2", "Levels Prev 3" }).ToArray());
        Buttons(manager.OptionButtons, "CacaoTalk", "FaceBook", "Line", "Twitter", "Comment", "MoreGames", "Gizmo");
        Button(manager.SoundSwitch, "SoundSwitch", manager.OptionButtons);
        Button(manager.ControlKeySwitch, "ControlKeySwitch", manager.OptionButtons);
        // Both panels hold the ids MainMenuButton and RestartButton; Program.Press takes the first
        // active button of an id, so a tap reaches whichever panel is shown.
        Buttons(manager.ButtonPause, "MainMenuButton", "RestartButton", "ResumePlayButton");
        Buttons(manager.ButtonClear, "MainMenuButton", "RestartButton", "NextButton");
        foreach (var (o, id) in new[] { (manager.PauseButtons, "PauseButtons"), (manager.OkContinue, "OkContinue"),
                     (manager.OkMainButton, "OkMainButton"), (manager.OkNextButton, "OkNextButton"), (manager.OkRestartButton, "OkRestartButton") })
            Button(o, id, null);
        Buttons(manager.ControlKey, "ControlUp", "ControlDown", "ControlLeft", "ControlRight");
        // Hidden at start, children included, so the four control buttons under ControlKey go with
        // it.
        foreach (var o in new[] { manager.PauseButtons, manager.ControlKey, manager.OkNextButton, manager.TutoSound, manager.TutoSensor })
            o.SetActiveRecursively(false);

        var score = new GameObject("_ScoreManager").AddComponent<ScoreManager>();
        // 61 entries so that index n lines up with level n; index 0 has no level button.
        score.TimeScoreList = new List<int>(new int[61]);
        score.GetStarsList = new List<int>(new int[61]);
        score.StarsTexture = Enumerable.Range(0, 4).Select(n => Texture("StarsTexture" + n)).ToList();
        score.Stars = Enumerable.Range(0, 61).Select(n => Placeholder("Stars" + n.ToString("00"), null)).ToList();
        // Locks00 and Locks01 stay uncovered; from 2 on each lock covers its level's button, so n
        // = 2 covers levels[1], Level02.
        score.Locks = Enumerable.Range(0, 61).Select(n => n < 2 ? Placeholder("Locks" + n.ToString("00"), null)
            : Cover(Placeholder("Locks" + n.ToString("00"), null), levels[n - 1])).ToList();
        foreach (var star in score.Stars) star.renderer.enabled = false;
        Fill(score);

        new GameObject("_StaticManager").AddComponent<StaticManager>();
        var items = new GameObject("_ItemManager").AddComponent<ItemManager>();
        Fill(items);
        Buttons(items.ItemButtons, "Bomb", "Zoom");
        var ads = new GameObject("_AdManager").AddComponent<AdManager>();
        // Set before Fill(ads) so Fill keeps it; its panel NowLoadingPack was made by
        // Fill(manager).
        ads.AdLoaidngTexture = Button(Placeholder("AdLoadingLink", null), "AdLoadingLink", manager.NowLoadingPack);
        Fill(ads);
        Buttons(ads.AdCountPack, "AdCountExit", "AdCountLink");
    }

    static GameObject Camera()
    {
        var camera = new GameObject("Main Camera") { tag = "MainCamera" };
        camera.AddComponent<Camera>();
        return camera;
    }

    /// <summary>
    /// Fourteen clips, Sound00 to Sound13: SoundManager.PlaySound indexes this array, so ids 0 to
    /// 13 work and any other throws.
    /// </summary>
    static void Sound(GameObject o) =>
        o.AddComponent<SoundManager>().Sounds = Enumerable.Range(0, 14).Select(n => new AudioClip { name = "Sound" + n.ToString("00") }).ToArray();

    /// <summary>Gives every empty public GameObject, Texture2D and GUISkin field a blank placeholder
    /// named after the field.</summary>
    public static void Fill(MonoBehaviour script)
    {
        // Only public fields still null are touched, so values set beforehand survive. The
        // declared type must match exactly; a field of any other type, a string for one, stays
        // null. A GameObject field MainMenu becomes a placeholder named MainMenu.
        foreach (var field in script.GetType().GetFields().Where(f => f.GetValue(script) == null))
        {
            if (field.FieldType == typeof(GameObject)) field.SetValue(script, Placeholder(field.Name, null));
            if (field.FieldType == typeof(Texture2D)) field.SetValue(script, Texture(field.Name));
            if (field.FieldType == typeof(GUISkin)) field.SetValue(script, new GUISkin { name = field.Name });
        }
    }

    static GameObject Placeholder(string name, string tag)
    {
        // Every placeholder gets a Renderer and an Animation, so scripts find both on any art
        // object; a null tag leaves the default.
        var o = new GameObject(name);
        if (tag != null) o.tag = tag;
        o.AddComponent<Renderer>();
        o.AddComponent<Animation>();
        return o;
    }

    static Texture2D Texture(string name) => new Texture2D(1, 1) { name = name };

    static GameObject Child(GameObject parent, GameObject child, Vector3 offset)
    {
        // The child is placed at its parent's position plus the offset, so (-2, 0, 0) puts a Door
        // two units left of its root on x.
        child.transform.parent = parent.transform;
        child.transform.position = parent.transform.position + offset;
        return child;
    }

    static GameObject Coin(GameObject o)
    {
        o.tag = "Coin";
        o.AddComponent<Renderer>();
        o.AddComponent<Coins>();
        o.AddComponent<Collider>();
        return o;
    }

    /// <summary>A layout: a wall root with a Door and a coin.</summary>
    static GameObject Layout(string name)
    {
        // The root is tagged Wall; the Door sits two units left of it and the coin four.
        var root = Placeholder(name, "Wall");
        var door = Child(root, Placeholder("Door", null), new Vector3(-2, 0, 0));
        door.AddComponent<Door>();
        // The Collider is what Host.Contact hands the player's scripts; Door itself wins only once
        // FindAllCoin is set and the other side is tagged Player.
        door.AddComponent<Collider>();
        Child(root, Coin(new GameObject("Coin")), new Vector3(-4, 0, 0));
        return root.KeepAsAsset();
    }

    /// <summary>An extra coin carries its own tag, which Reset removes it by.</summary>
    static GameObject ExtraCoin(string tag)
    {
        var coin = Coin(new GameObject(tag));
        // Set after Coin, which tags every coin Coin, so the extra coin ends up with its own tag.
        coin.tag = tag;
        return coin.KeepAsAsset();
    }

    static GameObject Player()
    {
        // Tagged Player: Door checks that tag and Program.Touch finds the player by it. Host.Frame
        // moves the Rigidbody by its velocity each frame.
        var player = Placeholder("Player", "Player");
        var control = player.AddComponent<PlayerControl>();
        player.AddComponent<Rigidbody>();
        player.AddComponent<Collider>();
        control.PlayerEx = Child(player, Placeholder("PlayerEx", null), Vector3.zero);
        Fill(control);
        return player.KeepAsAsset();
    }

    /// <summary>Makes an object a button of that id under the panel, at a spot of its own.</summary>
    static GameObject Button(GameObject o, string id, GameObject panel)
    {
        // Program.Press finds buttons by this id; the Collider lets Physics.Raycast hit it.
        o.AddComponent<ButtonId>().id = id;
        o.AddComponent<Collider>();
        if (panel != null) o.transform.parent = panel.transform;
        // Spots run along x two units apart at z = 100, and Raycast matches within half a unit, so
        // one spot holds one button. The button placed when spots is 2 sits at (104, 0, 100), and
        // Press aims the pointer at (104, 100, 0).
        o.transform.position = new Vector3(100 + 2 * spots++, 0, 100);
        return o;
    }

    static GameObject[] Buttons(GameObject panel, params string[] ids) =>
        ids.Select(id => Button(Placeholder(id, null), id, panel)).ToArray();

    /// <summary>Puts a cover over a button, higher, so that it takes the button's taps.</summary>
    static GameObject Cover(GameObject cover, GameObject button)
    {
        // One unit higher in y than the button, at its x and z; Raycast takes the highest collider
        // at a spot. Sharing the button's parent keeps the cover in the same panel.
        cover.AddComponent<Collider>();
        cover.transform.parent = button.transform.parent;
        cover.transform.position = button.transform.position + new Vector3(0, 1, 0);
        return cover;
    }
}
