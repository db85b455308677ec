/*
 * Drives the game through its scenes with text commands (tap, wait, key, touch, tilt, hold) and
 * checks scene names, shown objects, textures, statics, prefs and printed lines after each step.
 * Each test starts from the fresh prefs, statics and scene that GameTest's constructor sets up, so
 * the tests do not depend on one another. Most tests enter a level with Play, which opens the map
 * scene, taps the level button, waits 1.1 seconds and taps OkContinue. Clear then waits, takes the
 * coins and touches the door. Restart copies prefs files into a new folder, so the next Open reads
 * them as a new run would.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One short test for each job of shared/DESIGN.md, driven through the example's scenes and
/// commands.</summary>
public class JobTests : GameTest
{
    [Fact]
    public void Job01_LogoLoadsTheMenuAfterTwoSeconds()
    {
        // The two checks straddle the two-second mark: after 1.9 seconds the scene is still Logo,
        // and after 2.1 seconds in total it is the menu.
        Program.Start();
        Run("wait 1.9");
        Assert.Equal("Logo", Host.SceneName);
        Run("wait 0.2");
        Assert.Equal("Select Map", Host.SceneName);
        Assert.NotNull(GameObject.Find("Menu").GetComponent<MenuScript>());
    }

    [Fact]
    public void Job02_PlayOpensTheMapChooserAndBackOrEscapeLeavesIt()
    {
        Open("Select Map");
        var menu = GameObject.Find("Menu").GetComponent<MenuScript>();
        // Play runs the MaintoMap animation and swaps the background to Background2Txt, and
        // MainPrev reverses both.
        Run("tap Play");
        Assert.True(menu.MainMenu.animation.IsPlaying("MaintoMap"));
        Assert.Equal("Background2Txt", TextureOf("Background"));
        Run("tap MainPrev");
        Assert.True(menu.MainMenu.animation.IsPlaying("MainPrev"));
        Assert.Equal("Background1Txt", TextureOf("Background"));
        // Escape while the map chooser is open goes back as MainPrev does and must not open the
        // exit dialog. Only a second Escape, on the main menu, shows ExitChecker.
        Run("tap Play", "key Escape");
        Assert.True(menu.MainMenu.animation.IsPlaying("MainPrev"));
        Assert.False(Shown("ExitChecker"));
        Run("key Escape");
        Assert.True(Shown("ExitChecker"));
    }

    [Fact]
    public void Job03_MenuDialogsOpenAndClose()
    {
        Open("Select Map");
        Run("tap Information");
        Assert.True(Shown("information"));
        Run("tap InfoCancle");
        Assert.False(Shown("information"));
        Run("tap Exit");
        Assert.True(Shown("ExitChecker"));
        Run("tap ExitCancle");
        Assert.False(Shown("ExitChecker"));
        Run("tap MoreGames");
        Assert.Contains("open https://play.google.com/store/apps/developer?id=SampleStudio", Printed);
    }

    [Fact]
    public void Job04_MapButtonsShowLoadingAndLoadTheirMap()
    {
        Open("Select Map");
        // A map button first shows LoadingTxt and then loads its map. EndsWith is used because the
        // check only needs the end of the scene name.
        Run("tap MapSelect1");
        Assert.Contains("LoadingTxt shown", Printed);
        Assert.EndsWith("Map1", Host.SceneName);
        Assert.True(Manager.Map1 && !Manager.HellMode);

        // The H4 button is behind Cleared4, so the flag is set in prefs before the menu is
        // reopened. Map4 and HellMode on the manager tell which map and mode loaded.
        UnityEngine.PlayerPrefs.SetInt("Cleared4", 1);
        Open("Select Map");
        Run("tap MapSelectH4");
        Assert.EndsWith("MapH4", Host.SceneName);
        Assert.True(Manager.Map4 && Manager.HellMode);
    }

    [Fact]
    public void Job05_StaticManagerKeepsItsFlagsInPlayerPrefs()
    {
        // Prefs are set before the scene opens, so StaticManager reads them at load: Cleared3
        // comes back as 1 and MB as 1700.
        UnityEngine.PlayerPrefs.SetInt("Cleared3", 1);
        UnityEngine.PlayerPrefs.SetInt("MB", 1700);
        Open("Select Map");
        Assert.Equal(1, Statics.Cleared3);
        Assert.Equal(1700, StaticManager.mb);
        // SO is already 1 at load with mb at 1700; the prefs are only checked after a 0.1-second
        // wait that lets frames run.
        Assert.Equal(1, Statics.SO);
        Run("wait 0.1");
        Assert.Equal(1, UnityEngine.PlayerPrefs.GetInt("SO"));
        // DeleteClear is a one-shot request: after the next frames Cleared3 is 0 in the field and
        // in prefs, and the flag is false again.
        Statics.DeleteClear = true;
        Run("wait 0.1");
        Assert.Equal(0, Statics.Cleared3);
        Assert.Equal(0, UnityEngine.PlayerPrefs.GetInt("Cleared3"));
        Assert.False(Statics.DeleteClear);
    }

    [Fact]
    public void Job06_ALevelIsBuiltBehindTheLoadingOverlayAndStartsAtZero()
    {
        Open("Map1");
        // Right after the level tap, the level is already built under the overlay: map, sky, walls
        // and ball exist, and totalCoin counts level 1's single coin.
        Run("tap Level01");
        Assert.True(Manager.NowLoading);
        Assert.True(Shown("NowLoadingPack"));
        foreach (var tag in new[] { "Map", "Sky", "Wall", "Player" }) Assert.NotNull(GameObject.FindWithTag(tag));
        Assert.Equal(1, Manager.totalCoin);
        // OkContinue appears between 0.9 and 1.1 seconds after the tap.
        Run("wait 0.9");
        Assert.False(Shown("OkContinue"));
        Run("wait 0.2");
        Assert.True(Shown("OkContinue"));
        // Only the OkContinue tap ends loading. The clock is still 0, and the HUD line shows 0 of
        // 1 coins, time 0 and level 1.
        Run("tap OkContinue");
        Assert.False(Manager.NowLoading);
        Assert.Equal(0, GameManager.time);
        Assert.Contains("HUD Coin :  0 / 1 | Time :  0 | Lv :  1", Printed);
    }

    [Fact]
    public void Job07_LevelListPagesAndWayBack()
    {
        Open("Map1");
        var levels = Manager.Levels;
        // Each paging button plays the Levels animation of its own name.
        Run("tap Levels Next 1");
        Assert.True(levels.animation.IsPlaying("Levels Next 1"));
        Run("tap Levels Prev 2");
        Assert.True(levels.animation.IsPlaying("Levels Prev 2"));
        // Prev 1 on the first page leaves for the menu scene, as Escape does below.
        Run("tap Levels Prev 1");
        Assert.EndsWith("Select Map", Host.SceneName);
        Open("Map1");
        Run("key Escape");
        Assert.EndsWith("Select Map", Host.SceneName);
    }

    [Fact]
    public void Job08_CoinsOpenTheDoorAndTheOpenDoorWins()
    {
        Play("Map1", 1);
        var door = GameObject.Find("Door").GetComponent<Door>();
        // The door is touched before the coin, so the level stays in play (onGUI true) and no
        // score shows.
        Run("wait 1.1", "touch Door");
        Assert.True(Manager.onGUI);
        Assert.False(Shown("ScoreShow"));
        Run("touch Coin");
        Assert.Equal(1, Manager.foundCoin);
        Assert.Null(GameObject.FindWithTag("Coin"));
        Assert.True(door.FindAllCoin);
        // The clock is read just before the winning touch, so the check proves that GetScore takes
        // the clock value at that moment.
        var time = GameManager.time;
        Run("touch Door");
        Assert.Equal(time, GameManager.GetScore);
        Assert.Equal(1, GameManager.scorelv);
        Assert.True(Shown("ScoreShow"));
        Assert.True(Shown("ButtonClear"));
    }

    [Fact]
    public void Job09_GradesAreShownKeptAndReadBackAfterARestart()
    {
        Play("Map1", 1);
        // Clear(12) finishes level 1 after about 12 seconds, inside the 11 to 60 band that
        // RuleTests shows gives grade 4.
        Clear(12);
        var time = GameManager.GetScore;
        Assert.Equal(4, Score.GetStarsList[1]);
        Assert.Equal(time, Score.TimeScoreList[1]);
        // The stars appear one by one: 0.25 seconds after the clear checks, the first star shows
        // but not the third; by 0.55 seconds the third shows too.
        Run("wait 0.25");
        Assert.True(Shown("ScoreStar1"));
        Assert.False(Shown("ScoreStar3"));
        Run("wait 0.3");
        Assert.True(Shown("ScoreStar3"));
        Assert.True(Get("Stars01").renderer.enabled);
        // Grade 4 puts StarsTexture3 on the level's Stars01, and Get gives null for Locks02 once
        // level 1 has a grade.
        Assert.Equal("StarsTexture3", TextureOf("Stars01"));
        Assert.Null(Get("Locks02"));

        // Both prefs files go to a fresh folder, so the grade, best time and locks below come only
        // from what the clear wrote. Locks03 still stands because level 2 has no grade.
        Restart("PlayerPrefs.txt", "UnityPlayerPrefs.txt");
        Open("Map1");
        Assert.Equal(4, Score.GetStarsList[1]);
        Assert.Equal(time, Score.TimeScoreList[1]);
        Assert.True(Get("Stars01").renderer.enabled);
        Assert.Null(Get("Locks02"));
        Assert.NotNull(Get("Locks03"));
    }

    [Fact]
    public void Job10_NextRestartAndMainMenuAfterAClear()
    {
        // Unlock writes a grade for level 20, so level 21's lock is open when Map1 loads.
        Unlock("M01", 21);
        Play("Map1", 21);
        Clear();
        // Next from level 21 moves to 22, whose built layout is M02(Clone); the new level again
        // waits for its OK button.
        Run("tap NextButton");
        Assert.Equal(22, GameManager.lv);
        Assert.NotNull(GameObject.Find("M02(Clone)"));
        Run("wait 1.1");
        Assert.True(Shown("OkNextButton"));
        Run("tap OkNextButton");
        Assert.False(Manager.NowLoading);
        Clear();
        // Restart removes the built level at once (no Wall is left) and rebuilds the same level 22
        // after OkRestartButton.
        Run("tap RestartButton");
        Assert.Null(GameObject.FindWithTag("Wall"));
        Run("wait 1.1", "tap OkRestartButton");
        Assert.Equal(22, GameManager.lv);
        Assert.NotNull(GameObject.Find("M02(Clone)"));
        Clear();
        Run("tap MainMenuButton", "wait 1.1", "tap OkMainButton");
        Assert.True(Shown("Levels"));
        // The list's z tells its page: -30 after leaving level 22, and -60 after the last level
        // below.
        Assert.Equal(-30, Manager.Levels.transform.position.z);

        Unlock("M01", 60);
        Play("Map1", 60);
        // Level 60 is cleared by taking Coin, Coin2 and Coin3. Next there leads back to the list
        // with OkMainButton instead of to a new level.
        Clear(1.1f, 3);
        Run("tap NextButton");
        Assert.True(Shown("Levels"));
        Assert.True(Shown("OkMainButton"));
        Assert.Equal(-60, Manager.Levels.transform.position.z);
    }

    [Fact]
    public void Job11_PauseStopsTimeAndResumeGoesOn()
    {
        Play("Map1", 1);
        // Pause sets timeScale to 0, shows ButtonPause and hides PauseButtons; Resume reverses all
        // three.
        Run("tap PauseButtons");
        Assert.Equal(0, Time.timeScale);
        Assert.True(Shown("ButtonPause"));
        Assert.False(Shown("PauseButtons"));
        Run("tap ResumePlayButton");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Shown("ButtonPause"));
        Assert.True(Shown("PauseButtons"));
        Assert.True(Shown("ControlKey"));
        // Escape during play pauses as the button does.
        Run("key Escape");
        Assert.Equal(0, Time.timeScale);
        Assert.True(Shown("ButtonPause"));
    }

    [Fact]
    public void Job12_OptionButtons()
    {
        Play("Map1", 1);
        // Each tap toggles: SoundSwitch mutes AudioListener and swaps its texture, and
        // ControlKeySwitch turns tilt control on and hides the on-screen keys.
        Run("tap SoundSwitch");
        Assert.Equal(0, AudioListener.volume);
        Assert.Equal("SoundOfftxt", TextureOf("SoundSwitch"));
        Run("tap SoundSwitch");
        Assert.Equal(1, AudioListener.volume);
        Assert.Equal("SoundOntxt", TextureOf("SoundSwitch"));
        Run("tap ControlKeySwitch");
        Assert.True(GameManager.SensorOn);
        Assert.False(Shown("ControlKey"));
        Run("tap ControlKeySwitch");
        Assert.False(GameManager.SensorOn);
        Assert.True(Shown("ControlKey"));
        // Gizmo raises mb from the 0 that GameTest resets it to, up to 100.
        Run("tap Gizmo");
        Assert.Equal(100, StaticManager.mb);
        Run("tap Comment", "tap MoreGames", "tap Twitter");
        Assert.Contains("open https://play.google.com/store/apps/details?id=com.example.MazeClassic", Printed);
        Assert.Contains("open https://play.google.com/store/apps/developer?id=ExampleGames", Printed);
    }

    [Fact]
    public void Job13_TutorialsOfTheFirstThreeLevels()
    {
        // Levels 2 and 3 are unlocked so that Next can go on from levels 1 and 2.
        Unlock("M01", 2);
        Unlock("M01", 3);
        Play("Map1", 1);
        Assert.NotNull(GameObject.FindWithTag("Tutorial1"));
        // On level 1, taking the coin replaces Tutorial1 with Tutorial2.
        Run("wait 1.1", "touch Coin");
        Assert.Null(GameObject.FindWithTag("Tutorial1"));
        Assert.NotNull(GameObject.FindWithTag("Tutorial2"));
        Run("touch Door", "tap NextButton", "wait 1.1", "tap OkNextButton");
        Assert.NotNull(GameObject.FindWithTag("Tutorial3"));
        Clear();
        Assert.Null(GameObject.FindWithTag("Tutorial3"));
        // On level 3, 2 seconds after OK, TutoSound is up and the pause button is hidden, so
        // Escape does not pause and timeScale stays 1.
        Run("tap NextButton", "wait 1.1", "tap OkNextButton", "wait 2");
        Assert.True(Shown("TutoSound"));
        Assert.False(Shown("PauseButtons"));
        Run("key Escape");
        Assert.Equal(1, Time.timeScale);
        // Each hint lasts 3 seconds: TutoSound, then TutoSensor, and then the pause button
        // returns.
        Run("wait 3");
        Assert.False(Shown("TutoSound"));
        Assert.True(Shown("TutoSensor"));
        Run("wait 3");
        Assert.False(Shown("TutoSensor"));
        Assert.True(Shown("PauseButtons"));
    }

    [Fact]
    public void Job14_TiltAndHeldArrowsMoveTheBall()
    {
        Play("Map1", 1);
        var ball = GameObject.FindWithTag("Player");
        // The control is switched to tilt, the clock is started, and the device is tilted 0.5 on x
        // for one second: x falls by 3.5 (checked to one decimal) and z stays put.
        Run("tap ControlKeySwitch", "wait 1.1", "tilt 0.5 0");
        var start = ball.transform.position;
        Run("wait 1", "tilt 0 0");
        Assert.Equal(start.x - 3.5f, ball.transform.position.x, 1);
        Assert.Equal(start.z, ball.transform.position.z, 3);
        // Back on keys, holding ControlUp gives an x velocity of -80 and ControlRight a z velocity
        // of 95; RuleTests compares the weaker push on MapH1.
        Run("tap ControlKeySwitch", "hold ControlUp 30");
        Assert.Equal(-80, ball.rigidbody.velocity.x, 1);
        Run("hold ControlRight 30");
        Assert.Equal(95, ball.rigidbody.velocity.z, 1);
    }

    [Fact]
    public void Job15_HurryUpWarnsOnceAndTheFaceSteps()
    {
        Play("Map1", 1);
        // The static clock is set just below a threshold, and 1.5 seconds of play carry it past.
        // HurryUp shows, and Sound04 is printed exactly once.
        GameManager.time = 49;
        Run("wait 1.5");
        Assert.True(Shown("HurryUp"));
        Assert.Single(Printed.Split('\n'), line => line.Trim() == "sound Sound04");
        // Two seconds later the warning is gone.
        Run("wait 2");
        Assert.False(Shown("HurryUp"));
        // The same trick at 59 and 69 moves the face to PlayerEx2 and then PlayerEx3.
        GameManager.time = 59;
        Run("wait 1.5");
        Assert.Equal("PlayerEx2", TextureOf("PlayerEx"));
        GameManager.time = 69;
        Run("wait 1.5");
        Assert.Equal("PlayerEx3", TextureOf("PlayerEx"));
    }

    [Fact]
    public void Job16_ItemsAreSpentAndTheirShadingClears()
    {
        Play("Map1", 1);
        var items = GameObject.Find("_ItemManager").GetComponent<ItemManager>();
        Assert.True(Shown("Bomb") && Shown("Zoom"));
        // Each tap spends one of its item: both counts read 19, and bc is already in prefs.
        Run("tap Bomb", "tap Zoom");
        Assert.Equal(19, items.bc);
        Assert.Equal(19, items.zc);
        Assert.Equal(19, UnityEngine.PlayerPrefs.GetInt("bc"));
        Assert.True(Shown("BombShading") && Shown("ZoomShading"));
        // The Zoom shading clears within 22 seconds of use, and the Bomb shading only within 44.
        Run("wait 22");
        Assert.False(Shown("ZoomShading"));
        Assert.True(Shown("BombShading"));
        Run("wait 22");
        Assert.False(Shown("BombShading"));
    }

    [Fact]
    public void Job17_BannerInterstitialAndLoadingPromotion()
    {
        Open("Map1");
        Run("tap Level01");
        // There is no banner while the level loads; it appears once play has started.
        Assert.False(AdMobAndroid.bannerShown);
        Run("wait 1.1", "tap OkContinue", "wait 0.1");
        Assert.True(AdMobAndroid.bannerShown);
        Clear();
        Assert.True(AdMobAndroid.bannerShown);
        // The first clear requests an interstitial but shows none; the second clear shows it.
        Assert.Equal(1, AdMobAndroid.interstitialsRequested);
        Run("tap RestartButton", "wait 1.1", "tap OkRestartButton");
        Clear();
        Assert.Equal(1, AdMobAndroid.interstitialsShown);
        // A restart after that hides the banner and shows the AdLoading promotion. Splitting the
        // output at the tap line proves that the store link was printed by the tap.
        Run("tap RestartButton", "wait 0.1");
        Assert.False(AdMobAndroid.bannerShown);
        Assert.StartsWith("AdLoading", TextureOf("AdLoadingLink"));
        Run("tap AdLoadingLink");
        Assert.Contains("open https://play.google.com/store/", Printed.Split("tap AdLoadingLink")[1]);
        Run("tap AdCountExit");
        Assert.False(Shown("AdCountPack"));
    }

    [Fact]
    public void Job18_MusicOnChannelZeroFollowsPauseAndOkButtons()
    {
        Play("Map1", 1);
        var sound = Manager.GetComponent<SoundManager>();
        // Channel 0 carries the looping music Sound01 at 0.3, and another channel holds Sound08.
        var music = sound._channels[0];
        Assert.Equal("Sound01", music.clip.name);
        Assert.True(music.loop);
        Assert.Equal(0.3f, music.volume);
        Assert.Contains(sound._channels.Skip(1), c => c.clip?.name == "Sound08");
        // Pause and a clear's Next both halve the music to 0.15 without changing the clip; Resume
        // and OkNextButton restore 0.3.
        Run("tap PauseButtons");
        Assert.Equal(0.15f, music.volume);
        Assert.Equal("Sound01", music.clip.name);
        Run("tap ResumePlayButton");
        Assert.Equal(0.3f, music.volume);
        Clear();
        Run("tap NextButton");
        Assert.Equal(0.15f, music.volume);
        Run("wait 1.1", "tap OkNextButton");
        Assert.Equal(0.3f, music.volume);
    }

    [Fact]
    public void Job19_StarsShowsAndKeepsItsCount()
    {
        Open("Select Map");
        // With nothing saved for id 3, the renderer is off after a frame.
        var stars = NewStars();
        Run("wait 0.1");
        Assert.False(stars.renderer.enabled);
        // SetStar(2) turns the renderer on, shows StarsTxt1 and saves 2 under SavedStars3.
        stars.SetStar(2);
        Assert.True(stars.renderer.enabled);
        Assert.Equal("StarsTxt1", stars.renderer.material.mainTexture.name);
        Assert.Equal(2, PreviewLabs.PlayerPrefs.GetInt("SavedStars3"));
        // A second object with the same id reads 2 back into slot 3 and shows the same texture.
        var again = NewStars();
        Run("wait 0.1");
        Assert.Equal(2, again.SavedStar[3]);
        Assert.True(again.renderer.enabled);
        Assert.Equal("StarsTxt1", again.renderer.material.mainTexture.name);
    }

    /// <summary>
    /// AddComponent runs Awake at once, so Stars' Awake sees the Renderer but not the textures, the
    /// slots or the id. These are set afterwards, before the 0.1-second wait lets later frames read
    /// them.
    /// </summary>
    static Stars NewStars()
    {
        var o = new GameObject("Star");
        o.AddComponent<Renderer>();
        var stars = o.AddComponent<Stars>();
        stars.StarsTxt = Enumerable.Range(0, 3).Select(n => new Texture2D(1, 1) { name = "StarsTxt" + n }).ToList();
        stars.SavedStar = new List<int>(new int[11]);
        stars.IdStar = 3;
        return stars;
    }

    [Fact]
    public void Job20_TheTimerCountsOnlyPlay()
    {
        Open("Map1");
        // Before OkContinue the clock stays at 0 although 1.1 seconds pass.
        Run("tap Level01", "wait 1.1");
        Assert.Equal(0, GameManager.time);
        Run("tap OkContinue", "wait 3.1");
        var time = GameManager.time;
        // 3.1 seconds of play give a time of 3 or 4.
        Assert.InRange(time, 3, 4);
        Run("tap PauseButtons", "wait 3");
        // Three paused seconds add nothing.
        Assert.Equal(time, GameManager.time);
        Run("tap ResumePlayButton", "wait 1.1");
        // 1.1 more seconds of play add 1 or 2.
        Assert.InRange(GameManager.time, time + 1, time + 2);
    }
}
