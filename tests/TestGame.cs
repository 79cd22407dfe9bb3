using System;
using System.IO;
using System.Reflection;
using GoogleMobileAds.Api;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game keeps its state in static classes, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh game for each test: static state as at a program start, its own PlayerPrefs file.</summary>
public static class TestGame
{
    private static readonly Type[] StaticStates = {
        typeof(States), typeof(StatesQuest), typeof(StatesAnalytic), typeof(StatesAchieve), typeof(StatesItems),
        typeof(StatesAges), typeof(StatesAgesRankMode), typeof(StatesAds), typeof(StatesLanguage), typeof(LanguageData) };

    // The static fields' first values, taken before any test changes them
    private static readonly System.Collections.Generic.Dictionary<FieldInfo, object> Initial = Snapshot();

    private static System.Collections.Generic.Dictionary<FieldInfo, object> Snapshot()
    {
        var values = new System.Collections.Generic.Dictionary<FieldInfo, object>();
        foreach (Type t in StaticStates)
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
            {
                object v = f.GetValue(null);
                if (!f.IsLiteral && !f.IsInitOnly) values[f] = v is Array array ? array.Clone() : v;
            }
        }
        return values;
    }

    /// <summary>Static state and engine as a new start finds them; PlayerPrefs empty unless kept.</summary>
    public static void Fresh(bool keepPrefs = false)
    {
        foreach (var saved in Initial)
        {
            saved.Key.SetValue(null, saved.Value is Array array ? array.Clone() : saved.Value);
        }
        if (!keepPrefs)
        {
            PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "hexa-test-" + Guid.NewGuid().ToString("N") + ".txt");
        }
        // the next read loads the file again, as a new program would
        typeof(PlayerPrefs).GetField("values", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        typeof(PlayGamesPlatform).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        typeof(RewardBasedVideoAd).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        AnalyticsLog.Events.Clear();
        Engine.Reset();
    }

    /// <summary>Starts the game as the start does and runs until PlayScene is up.</summary>
    public static PlayManager Launch(bool keepPrefs = false)
    {
        Fresh(keepPrefs);
        Scenes.Start();
        for (int i = 0; i < 600 && SceneManager.activeScene != "PlayScene"; i++)
        {
            Engine.Step();
        }
        Engine.Run(Engine.FrameTime * 2);
        return Play;
    }

    public static PlayManager Play { get { return GameObject.Find("PlayManager").GetComponent<PlayManager>(); } }

    public static GameObject Popup(string name)
    {
        return GameObject.Find(Scenes.POPUP_ROOT).transform.Find(name).gameObject;
    }

    /// <summary>Empties the board, then puts the given values at (y, x).</summary>
    public static void SetBoard(HexaMapData map, params (int y, int x, int value)[] cells)
    {
        foreach (SimpleHexa hexa in map.hexaMap)
        {
            hexa.state = StatesAges._HEXA_STATE_EMPTY;
            hexa.value = StatesAges._HEXA_VALUE_EMPTY;
        }
        foreach (var cell in cells)
        {
            map.hexaMap[cell.y, cell.x].state = StatesAges._HEXA_STATE_NORMAL;
            map.hexaMap[cell.y, cell.x].value = cell.value;
        }
    }
}
