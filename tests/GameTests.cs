/*
 * Drives each game script through stub objects the way the example host does: a Text first, then
 * the script, then Start, Update or button names sent as messages so that private methods are
 * reached too. The Application values are static and outlive a test, so isPlaying stays false once
 * ExitGame has run, and loadedLevel keeps the last scene loaded. Labels and score sheets are
 * compared as exact strings, spaces and newlines included.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// PlayerPrefs and Application are static: the tests stay in one class and set each key they read.
public class GameTests
{
    static int Level() => PlayerPrefs.GetInt("Level");

    [Fact]
    public void LevelSelectStartsAtOneAndMovesOnlyToUnlockedLevels()
    {
        PlayerPrefs.SetInt("Level", 0);
        // Only level 2 is unlocked here, so level 3 stays locked and any move up has to stop at 2.
        for (int i = 0; i <= 3; i++)
            PlayerPrefs.SetInt("IsUnlock" + i, i == 2 ? 1 : 0);
        LevelSelect menu = new GameObject().AddComponent<LevelSelect>();
        menu.gameObject.SendMessage("Start");
        // Start is expected to lift the stored level 0 to 1 and to mark level 1 unlocked.
        Assert.Equal((1, 1), (Level(), PlayerPrefs.GetInt("IsUnlock1")));
        menu.DecreaseLevel();
        Assert.Equal(1, Level());
        menu.IncreaseLevel();
        Assert.Equal(2, Level());
        menu.IncreaseLevel();
        // Level 3 is locked, so the second step up leaves the level at 2.
        Assert.Equal(2, Level());
        menu.DecreaseLevel();
        menu.LoadLevel();
        Assert.Equal(1, Application.loadedLevel);
        menu.ExitGame();
        Assert.False(Application.isPlaying);
    }

    [Fact]
    public void LevelLabelShowsStoredLevelAndFollowsTheButtons()
    {
        PlayerPrefs.SetInt("Level", 2);
        PlayerPrefs.SetInt("IsUnlock3", 1);
        GameObject menu = new();
        Text label = menu.AddComponent<Text>();
        menu.AddComponent<LevelSelect>();
        menu.AddComponent<ShowLevel>();
        menu.SendMessage("Start");
        Assert.Equal("Level-2", label.text);
        // Each button reaches every component in turn, and the label reaches Level-3 only because
        // IsUnlock3 was set above.
        menu.SendMessage("IncreaseLevel");
        menu.SendMessage("ChangeLevelText");
        Assert.Equal("Level-3", label.text);
    }

    [Fact]
    public void BestScoresShowEachScoreOrDashes()
    {
        for (int i = 1; i <= 5; i++)
            PlayerPrefs.SetInt("BS" + i, i == 1 ? 120 : 0);
        GameObject board = new();
        Text text = board.AddComponent<Text>();
        board.AddComponent<ShowScore>();
        board.SendMessage("Start");
        Assert.Equal("Level-1:   120\nLevel-2:   --\nLevel-3:   --\nLevel-4:   --\nLevel-5:   --\n", text.text);
    }

    [Fact]
    public void LastLevelResultTakesWholeMinutesFromCoins()
    {
        // 130 holds two whole 60s, so Minutes*5 is 10; 4 coins at 25 give 100, and 100 - 10 leaves
        // the total of 90.
        PlayerPrefs.SetInt("TimeLastLevel", 130);
        PlayerPrefs.SetInt("ThisLevelCoin", 4);
        GameObject result = new();
        Text text = result.AddComponent<Text>();
        result.AddComponent<LastLevelTime>();
        result.SendMessage("Start");
        Assert.Equal("       Coin*25=100\n- Minutes*5=10\n---------------------------------\n             Total=90", text.text);
    }

    [Fact]
    public void PlayLoadsTheGivenScene()
    {
        new GameObject().AddComponent<Play>().LoadLevel(3);
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void RotateTurnsTwentyDegreesPerSecondAboutUp()
    {
        GameObject spinner = new();
        spinner.AddComponent<Rotate>();
        // Two half-second frames make one second, so an angle of 20 means 20 degrees per second.
        Time.deltaTime = 0.5f;
        spinner.SendMessage("Update");
        spinner.SendMessage("Update");
        Assert.Equal(20f, spinner.transform.eulerAngles.y);
    }
}
