/*
 * Checks single rules of the game scripts: grade bands and best times, per-map prefs, the level-60
 * flag, coin counting, the ad cycle, warning times, push strength, item counts and the SO
 * threshold. Grade sets the level and finish time that ScoreManager reads, clears StarsScore and
 * runs one frame. It returns whatever grade that frame gave, or 0 if none.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules that the jobs rest on, grouped by the script that holds them.</summary>
public class RuleTests : GameTest
{
    /// <summary>The grade ScoreManager gives a finish of that time on that level this frame (0: none).</summary>
    static int Grade(int level, int time)
    {
        GameManager.scorelv = level;
        GameManager.GetScore = time;
        // Clearing StarsScore first means that a frame which grades nothing returns 0 rather than
        // the previous grade.
        Score.StarsScore = 0;
        Host.Frame();
        return Score.StarsScore;
    }

    [Fact]
    public void ScoreManager_TimeBandsOfLevels1To29AndOfLevel30()
    {
        Open("Map1");
        // Pairs are (time, grade) for level 12: 10 gives none, 11 to 60 give 4, 61 to 70 give 3,
        // 71 to 90 give 2, and 91 gives 1. Level 30's edges are 120, 130 and 150.
        foreach (var (time, grade) in new[] { (10, 0), (11, 4), (60, 4), (61, 3), (70, 3), (71, 2), (90, 2), (91, 1) })
            Assert.Equal(grade, Grade(12, time));
        foreach (var (time, grade) in new[] { (120, 4), (121, 3), (130, 3), (131, 2), (150, 2), (151, 1) })
            Assert.Equal(grade, Grade(30, time));
    }

    [Fact]
    public void ScoreManager_ASlowerRunKeepsTheGradeAndAFasterOneLowersTheBestTime()
    {
        Open("Map1");
        Grade(1, 50);
        // A slower run (80) keeps grade 4 and best time 50. A faster one (40) lowers the best
        // time, also in prefs under M01Time01.
        Grade(1, 80);
        Assert.Equal(4, Score.GetStarsList[1]);
        Assert.Equal(50, Score.TimeScoreList[1]);
        Grade(1, 40);
        Assert.Equal(40, Score.TimeScoreList[1]);
        Assert.Equal(40, PreviewLabs.PlayerPrefs.GetInt("M01Time01"));
    }

    [Fact]
    public void ScoreManager_GradesOfOneMapAndModeStayOffTheOthers()
    {
        Open("Map1");
        Grade(1, 50);
        // GetScore is reset so that loading the next scenes grades nothing. Neither MapH1 nor Map2
        // shows level 1's grade or opens Locks02.
        GameManager.GetScore = 0;
        foreach (var other in new[] { "MapH1", "Map2" })
        {
            Open(other);
            Assert.Equal(0, Score.GetStarsList[1]);
            Assert.NotNull(Get("Locks02"));
        }
        Open("Map1");
        Assert.Equal(4, Score.GetStarsList[1]);
    }

    [Fact]
    public void ScoreManager_Level60SetsClearedOnlyOnANormalMap()
    {
        Open("MapH3");
        // Level 60 on MapH3 leaves Cleared3 at 0. On Map3 it sets the flag, and one more frame
        // writes it to prefs.
        Grade(60, 100);
        Assert.Equal(0, Statics.Cleared3);
        GameManager.GetScore = 0;
        Open("Map3");
        Grade(60, 100);
        Assert.Equal(1, Statics.Cleared3);
        Host.Frame();
        Assert.Equal(1, UnityEngine.PlayerPrefs.GetInt("Cleared3"));
    }

    [Fact]
    public void GameManager_WithTwoCoinsTheDoorOpensOnlyAtTheSecond()
    {
        Unlock("M01", 11);
        Play("Map1", 11);
        // Level 11 has two coins: the door opens only with the second, and a touch before that
        // keeps the level in play.
        Assert.Equal(2, Manager.totalCoin);
        var door = GameObject.Find("Door").GetComponent<Door>();
        Run("wait 1.1", "touch Coin");
        Assert.Equal(1, Manager.foundCoin);
        Assert.False(door.FindAllCoin);
        Run("touch Door");
        Assert.True(Manager.onGUI);
        Run("touch Coin2");
        Assert.True(door.FindAllCoin);
    }

    [Fact]
    public void GameManager_AdCycleRequestsShowsRestsAndWraps()
    {
        Play("Map2", 1);
        // Each triple is (AdCount, interstitials requested, interstitials shown) after each clear.
        // The count goes 1, 2, 3, then wraps to 0, and the second request comes on the fifth
        // clear.
        var expected = new[] { (1, 1, 0), (2, 1, 1), (3, 1, 1), (0, 1, 1), (1, 2, 1) };
        for (var clear = 0; clear < expected.Length; clear++)
        {
            if (clear > 0) Run("tap RestartButton", "wait 1.1", "tap OkRestartButton");
            Clear();
            Assert.Equal(expected[clear], (StaticManager.AdCount, AdMobAndroid.interstitialsRequested, AdMobAndroid.interstitialsShown));
        }
    }

    [Fact]
    public void PlayerControl_HurryUpAndFaceOnLevel39()
    {
        Unlock("M01", 39);
        Play("Map1", 39);
        // On level 39 the thresholds are later: 69 gives HurryUp and 89 the second face, against
        // 49 and 59 on level 1.
        GameManager.time = 69;
        Run("wait 1.5");
        Assert.True(Shown("HurryUp"));
        GameManager.time = 89;
        Run("wait 1.5");
        Assert.Equal("PlayerEx2", TextureOf("PlayerEx"));
    }

    [Fact]
    public void PlayerControl_HardModePushesMoreWeakly()
    {
        Play("MapH1", 1);
        var ball = GameObject.FindWithTag("Player");
        // On MapH1 the same holds give -65 on x, and ControlLeft gives -80 on z, against -80 and
        // 95 on Map1.
        Run("hold ControlUp 30");
        Assert.Equal(-65, ball.rigidbody.velocity.x, 1);
        Run("hold ControlLeft 30");
        Assert.Equal(-80, ball.rigidbody.velocity.z, 1);
    }

    [Fact]
    public void ItemManager_ASpentItemStaysSpentInANewRunAndNoneIsSpentAtZero()
    {
        // With zc at 0 the Zoom tap spends nothing. Only the Unity prefs file moves to the new
        // run, and it holds bc 19 and zc 0.
        UnityEngine.PlayerPrefs.SetInt("zc", 0);
        Play("Map1", 1);
        Run("tap Bomb", "tap Zoom");
        Restart("UnityPlayerPrefs.txt");
        Open("Map1");
        var items = GameObject.Find("_ItemManager").GetComponent<ItemManager>();
        Assert.Equal(19, items.bc);
        Assert.Equal(0, items.zc);
        Assert.Equal(0, UnityEngine.PlayerPrefs.GetInt("zc"));
    }

    [Fact]
    public void StaticManager_SOIsSetFrom1700()
    {
        // MB 1699 leaves SO at 0; raising the static to 1700 sets it on the next frame.
        UnityEngine.PlayerPrefs.SetInt("MB", 1699);
        Open("Select Map");
        Assert.Equal(0, Statics.SO);
        StaticManager.mb = 1700;
        Host.Frame();
        Assert.Equal(1, Statics.SO);
    }

    [Fact]
    public void MenuScript_ACoveredMapButtonWaitsForItsClearedFlagOrSO()
    {
        Open("Select Map");
        // Covered buttons do nothing, and Cleared2 opens MapSelect3. With mb at 1700, after a
        // frame sets SO, MapSelect4 opens but MapSelectH4 does not.
        Run("tap MapSelect3", "tap MapSelectH2");
        Assert.Equal("Select Map", Host.SceneName);
        Statics.Cleared2 = 1;
        Run("tap MapSelect3");
        Assert.EndsWith("Map3", Host.SceneName);

        Open("Select Map");
        StaticManager.mb = 1700;
        Run("wait 0.1", "tap MapSelectH4");
        Assert.Equal("Select Map", Host.SceneName);
        Run("tap MapSelect4");
        Assert.EndsWith("Map4", Host.SceneName);
    }
}
