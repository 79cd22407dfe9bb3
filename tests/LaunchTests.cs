/*
 * Checks one full launch for a returning player. The saved cash of 321 and language index 2 must
 * reach PlayScene: the cash appears on the ruby label, the French close text is loaded, app_open
 * is logged and there are no engine errors.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LaunchTests
{
    // The title loads the saved state and the language, logs retention, then PlayScene opens.
    [Fact]
    public void LaunchReachesPlaySceneWithSavedStateAndLanguage()
    {
        TestGame.Fresh();
        PlayerPrefs.SetInt(StatesPrefs.KEY_IS_FIRST, 1);
        PlayerPrefs.SetInt(StatesPrefs.KEY_CURRENT_CASH, 321);
        PlayerPrefs.SetInt(StatesPrefs.KEY_CURRENT_LANGUAGE, 2);
        PlayerPrefs.Save();

        // keepPrefs: true makes Launch start from the prefs written above.
        PlayManager play = TestGame.Launch(keepPrefs: true);

        Assert.Equal("PlayScene", SceneManager.activeScene);
        Assert.Equal(321, States._CURRENT_CASH);
        Assert.Equal("321", play.RubyText.text);
        Assert.Equal("Fermer", LanguageData.CLOSE);
        Assert.Contains(AnalyticsLog.Events, e => e.name == "app_open");
        Assert.Empty(Engine.Errors);
    }
}
