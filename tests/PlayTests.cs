using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayTests
{
    private static void Tap(int y, int x)
    {
        Engine.Tap(GameObject.Find("PlayView").transform.Find("Hexa" + y + x).gameObject);
    }

    private static string Day(DateTime day)
    {
        return day.Year + "|" + day.Month + "|" + day.Day;
    }

    private static int[] Items()
    {
        return new[] { StatesItems.SELECT_DELETE_COUNT, StatesItems.HEXA_SWAP_COUNT, StatesItems.UPGRADE_COUNT };
    }

    // What the board and the next-cell preview show
    private static string Seen(PlayManager play)
    {
        return string.Join(",", play.mapData.hexaMap.Cast<SimpleHexa>().Select(h => h.IsNotEmptyHexa() ? h.value : 0))
            + " next " + string.Join(",", play.mapData.GetNextHexa().Select(h => h.value));
    }

    // A start after the first one, saved yesterday: daily reward last taken on dailyDate, 77 rubies
    private static PlayManager LaunchAgain(string dailyDate, int dailyCount = 0)
    {
        TestGame.Fresh();
        PlayerPrefs.SetInt(StatesPrefs.KEY_IS_FIRST, 1);
        PlayerPrefs.SetString(StatesPrefs.KEY_SAVE_TIME, DateTime.Now.AddDays(-1).ToString());
        PlayerPrefs.SetString(StatesPrefs.KEY_DAILY_DATE, dailyDate);
        PlayerPrefs.SetInt(StatesPrefs.KEY_DAILY_COUNT, dailyCount);
        PlayerPrefs.SetInt(StatesPrefs.KEY_CURRENT_CASH, 77);
        PlayerPrefs.Save();
        return TestGame.Launch(keepPrefs: true);
    }

    // A first run starts the tutorial board and next cells; its notices lead to the first combine.
    [Fact]
    public void FirstRunTutorialLeadsToFirstCombine()
    {
        PlayManager play = TestGame.Launch();
        play.PopupClose("DailyReward");
        Assert.True(States._IS_TUTORIAL);
        Assert.Equal(LanguageData.TUTORIALS_1, play.languageManager.NoticeText.text);
        Assert.Equal(13, play.mapData.GetExistHexaCount());
        Assert.Equal(new[] { 1, 2, 4, 8, 1 }, play.mapData.GetNextHexa().Select(h => h.value));

        Tap(2, 3);
        Assert.Equal(LanguageData.TUTORIALS_2, play.languageManager.NoticeText.text);
        Tap(1, 2);
        // the four 2s make an 8, which joins the three 8s
        Assert.Equal(32, play.mapData.hexaMap[1, 2].value);
        Assert.Equal(LanguageData.TUTORIALS_FINISH, play.languageManager.NoticeText.text);
        Assert.False(States._IS_TUTORIAL);
        Assert.Empty(Engine.Errors);
    }

    // A turn: a blocked path moves nothing, a combine scores, a plain move drops the next cells.
    [Fact]
    public void TurnMovesCombinesAndDropsNextCells()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today));
        TestGame.SetBoard(play.mapData, (0, 0, 4), (0, 1, 8), (1, 0, 8), (1, 1, 8), (5, 0, 2), (5, 1, 2), (5, 2, 2), (0, 6, 2));

        Tap(3, 3);
        Assert.Equal(LanguageData.SELECT_HEXA, play.languageManager.NoticeText.text);
        Assert.NotNull(GameObject.Find("TouchPosition(Clone)"));
        Tap(0, 0);
        Tap(3, 3);
        Assert.Equal(LanguageData.NO_PATH, play.languageManager.NoticeText.text);
        Assert.Equal(4, play.mapData.hexaMap[0, 0].value);
        Assert.Equal(8, play.mapData.GetExistHexaCount());

        Tap(0, 6);
        Tap(5, 3);
        Assert.Equal(8, play.mapData.hexaMap[5, 3].value);
        Assert.Equal(5, play.mapData.GetExistHexaCount());
        Assert.Equal("8", play.languageManager.CurrentScore.text);

        int next = play.mapData.GetNextHexa().Count;
        Tap(5, 3);
        Tap(3, 6);
        Assert.Equal(8, play.mapData.hexaMap[3, 6].value);
        Assert.Equal(5 + next, play.mapData.GetExistHexaCount());
        Assert.InRange(play.mapData.GetNextHexa().Count, 2, 3);
        Assert.NotNull(play.PlayView.transform.Find("Hexa36/Number").GetComponent<SpriteRenderer>().sprite);
        Assert.NotNull(play.NextHexaSprites[1].sprite);
        Assert.Empty(Engine.Errors);
    }

    // The cells the rules join (HexaMapData.GetNeighbor) sit side by side on the screen.
    [Fact]
    public void NeighbourCellsTouchOnScreen()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today));
        TestGame.SetBoard(play.mapData);
        Func<string, Vector3> at = name => play.PlayView.transform.Find(name).position;
        float side = Vector3.Distance(at("Hexa00"), at("Hexa10"));
        var neighbours = new List<HexaNode>();
        play.mapData.GetNeighbor(HexaNode.Create(1, 2), ref neighbours);

        Assert.Equal(6, neighbours.Count);
        Assert.All(neighbours, n => Assert.InRange(Vector3.Distance(at("Hexa21"), at("Hexa" + n.y + n.x)), side * 0.9f, side * 1.1f));
    }

    // A turn that puts both limit values on the board clears the stage and opens the next one.
    [Fact]
    public void BothLimitValuesClearTheStage()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today));
        // stage 1 (index 0) asks for 16 and 32: the fourth 4 makes the 16
        TestGame.SetBoard(play.mapData, (0, 0, 32), (5, 0, 4), (5, 1, 4), (5, 2, 4), (2, 5, 4));
        Tap(2, 5);
        Tap(5, 3);

        Assert.Equal(new[] { 2, 1, 0 }, StatesAges.IS_CLEAR_AGES.Take(3));
        Assert.Equal(1, States._CURRENT_TOUR_STAGE);
        Assert.Equal(new[] { 1, 1, 1 }, Items());
        Assert.True(TestGame.Popup("StageClearReward").activeSelf);
        Assert.Equal(LanguageData.ITEM_REWARD[3, 0], play.languageManager.ClearRewardContent.text);
        // the clear popup names the cleared stage as the world map does, with its score, now the top score
        LanguageManager texts = play.languageManager;
        Assert.True(TestGame.Popup("StageClear").activeSelf);
        Assert.Equal(new[] { LanguageData.STAGE.Replace("[stage_num]", "001"), texts.SelectAgeContentTitle[0].text, texts.SelectAgeContentSubTitle[0].text, "16" },
            new[] { texts.StageClearStage.text, texts.StageClearName.text, texts.StageClearSubName.text, texts.StageClearScore.text });
        Assert.Equal(16, States._TOUR_MODE_TOP_SCORE[0]);
        // the next stage's board starts as at a scene start: its label, its level start logged
        Assert.Equal(LanguageData.STAGE.Replace("[stage_num]", "002"), texts.MainStage.text);
        Assert.Contains(AnalyticsLog.Events, e => e.name == "level_start" && e.parameters.ContainsValue("TOUR1"));
        Assert.Equal(64, States._LIMIT_HEXA_VALUE_A);
        Assert.Equal(5, play.mapData.GetExistHexaCount());
        Assert.DoesNotContain(play.mapData.hexaMap.Cast<SimpleHexa>(), h => h.value > 8);
        Assert.Empty(Engine.Errors);
    }

    // A turn that fills the board ends the game with a high, then a low score.
    [Fact]
    public void FullBoardEndsTheGame()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today));
        FillBoardAndPlay(play, 50);
        Assert.True(TestGame.Popup("Finish").activeSelf);
        Assert.Equal("50", play.languageManager.FinishCurrentScore.text);
        Assert.Equal(LanguageData.FINISH_RESULT_TITLE_HIGH, play.languageManager.FinishTitle.text);
        Assert.StartsWith("50|", PlayerPrefs.GetString(StatesPrefs.KEY_TOP_SCORE));
        Assert.Equal("0", play.languageManager.CurrentScore.text);
        Assert.Equal(5, play.mapData.GetExistHexaCount());

        play.PopupClose("Finish");
        FillBoardAndPlay(play, 20);
        Assert.Equal("20", play.languageManager.FinishCurrentScore.text);
        Assert.Equal(LanguageData.FINISH_RESULT_TITLE_LOW, play.languageManager.FinishTitle.text);
        Assert.Equal(50, States._TOUR_MODE_TOP_SCORE[0]);
        Assert.Empty(Engine.Errors);
    }

    // Leaves as many cells empty at the end of row 5 as next cells wait, then moves the 256 down
    private static void FillBoardAndPlay(PlayManager play, int score)
    {
        int[] values = { 4, 8, 64 };
        int empty = play.mapData.GetNextHexa().Count;
        var cells = new List<(int, int, int)>();
        for (int y = 0; y < 6; y++)
        {
            for (int x = 0; x < 7; x++)
            {
                // no two neighbours alike: three colours over the axial coordinates
                int colour = ((x - y + (x + 1) / 2) % 3 + 3) % 3;
                if (y < 5 || x < 7 - empty) cells.Add((y, x, y == 4 && x == 6 ? 256 : values[colour]));
            }
        }
        TestGame.SetBoard(play.mapData, cells.ToArray());
        States._CURRENT_TOUR_SCORE = score;
        Tap(4, 6);
        Tap(5, 6);
    }

    // After a turn, a second start brings back the board, next cells, score, items and rubies.
    [Fact]
    public void SecondStartResumesTheGame()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today.AddDays(-1)));
        play.PopupClose("DailyReward");
        TestGame.SetBoard(play.mapData, (5, 0, 2), (5, 1, 2), (5, 2, 2), (0, 6, 2));
        Tap(0, 6);
        Tap(5, 3);
        Tap(5, 3);
        Tap(3, 3);
        string before = Seen(play);
        play.GetComponent<ShopManager>().DoubleScoreItemByAds();
        Engine.Run(10f);
        Engine.Quit();

        play = TestGame.Launch(keepPrefs: true);
        Assert.Equal(before, Seen(play));
        Assert.Equal("8", play.languageManager.CurrentScore.text);
        // the quit saved all: today's quests, the moves, the double score left
        Assert.Equal(1, StatesQuest.CURRENT_DAILY_COMBINE_COUNT);
        Assert.Equal(2, States._TOTAL_MOVE_COUNT);
        Assert.InRange(States._CURRENT_ITEM_DOUBLE_SCORE_TIME, 169, 171);
        Assert.Equal(BuffManager.SecToString(States._CURRENT_ITEM_DOUBLE_SCORE_TIME), play.buffManager.buffTime.text);
        Assert.Equal(new[] { 1, 1, 1 }, Items());
        Assert.Equal("77", play.RubyText.text);
        Assert.Empty(Engine.Errors);
    }

    // A start with no turn played yet brings back the board it showed.
    [Fact]
    public void SecondStartWithoutATurnResumesTheBoard()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today));
        string before = Seen(play);

        play = TestGame.Launch(keepPrefs: true);
        Assert.Equal(before, Seen(play));
        Assert.Empty(Engine.Errors);
    }

    // The first start on a new day gives the day's items once; a second start that day nothing.
    [Fact]
    public void DailyRewardOncePerDay()
    {
        // the last day of the week: three of each item, then the count starts over
        PlayManager play = LaunchAgain(Day(DateTime.Today.AddDays(-1)), 6);
        Assert.True(TestGame.Popup("DailyReward").activeSelf);
        Assert.Equal(LanguageData.ITEM_REWARD[3, 2], play.languageManager.DailyRewardContent.text);
        Assert.Equal(new[] { 3, 3, 3 }, Items());
        Assert.Equal("3", play.languageManager.ItemSwapCountText.text);
        Assert.Equal(0, StatesItems.DAILY_COUNT);

        play = TestGame.Launch(keepPrefs: true);
        Assert.False(TestGame.Popup("DailyReward").activeSelf);
        Assert.Equal(new[] { 3, 3, 3 }, Items());
        Assert.Equal(0, StatesItems.DAILY_COUNT);
        Assert.Empty(Engine.Errors);
    }

    // The treasure shows on an empty cell at 120 s for about 10 s, takes a picked cell, or gives rubies.
    [Fact]
    public void TreasureShowsThenGivesRubies()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today));
        TestGame.SetBoard(play.mapData, (0, 0, 4));
        Engine.Run(States.PRESENT_HEXA_START_TIME + 0.5f);
        GameObject treasure = GameObject.Find("PresentHexa");
        SimpleHexa cell = play.presentHexaManager.GetPresentHexa();
        Assert.True(play.mapData.hexaMap[cell.y, cell.x].IsEmptyHexa());
        Assert.Equal(play.PlayView.transform.Find("Hexa" + cell.y + cell.x).position, treasure.transform.position);
        Engine.Run(9f);
        Assert.True(treasure.activeSelf);
        Engine.Run(2.5f);
        Assert.False(treasure.activeSelf);

        // the next one, 130 s after the first
        Engine.Run(States.PRESENT_HEXA_REPEAT_TIME - 11.5f);
        Assert.True(treasure.activeSelf);
        cell = play.presentHexaManager.GetPresentHexa();
        Tap(0, 0);
        Engine.Tap(treasure);
        Assert.Equal(4, play.mapData.hexaMap[cell.y, cell.x].value);
        Assert.False(TestGame.Popup("Treasure").activeSelf);
        Engine.Step();
        cell = play.presentHexaManager.GetPresentHexa();
        Assert.True(play.mapData.hexaMap[cell.y, cell.x].IsEmptyHexa());

        Engine.Tap(treasure);
        Assert.True(TestGame.Popup("Treasure").activeSelf);
        Assert.False(treasure.activeSelf);
        play.GetComponent<ShopManager>().ClickTreasureYes();
        Assert.InRange(States._CURRENT_CASH, 77 + 20, 77 + 25);
        Assert.Equal(States._CURRENT_CASH.ToString(), play.RubyText.text);
        Assert.False(TestGame.Popup("Treasure").activeSelf);
        Assert.True(TestGame.Popup("TreasureReward").activeSelf);
        Assert.Empty(Engine.Errors);
    }

    // Items through the scene: an upgrade that combines, a swap, a bomb of three cells; a count of 0 starts nothing.
    [Fact]
    public void ItemsUpgradeSwapAndBombCells()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today));
        StatesItems.UPGRADE_COUNT = StatesItems.HEXA_SWAP_COUNT = StatesItems.SELECT_DELETE_COUNT = 1;
        TestGame.SetBoard(play.mapData, (5, 0, 4), (5, 1, 4), (5, 2, 4), (5, 3, 1), (3, 3, 8), (0, 0, 2), (0, 6, 1), (1, 0, 16384));
        StatesAges.IS_OPEN_BUILD[0, 2] = true;   // a 4 has stood on this stage's board, a 32 not

        play.ClickItem(States.ITEM_TYPE_HEXA_UPGRADE);
        Assert.True(play.ItemCancelPanel.activeSelf);
        Assert.Equal(LanguageData.ITEM_UPGRADE_EXPLAIN_FOR_USE, play.languageManager.ItemCancelContent.text);
        Tap(3, 3);
        Assert.Equal(LanguageData.NO_UPGRADE, play.languageManager.NoticeText.text);
        Tap(1, 0);   // 16384 × 4 has no building
        Assert.Equal(LanguageData.NO_UPGRADE, play.languageManager.NoticeText.text);
        Tap(5, 3);   // the 1 grows to a 4 and joins the three 4s
        Assert.Equal(16, play.mapData.hexaMap[5, 3].value);
        Assert.Equal("16", play.languageManager.CurrentScore.text);
        Assert.True(StatesAges.IS_OPEN_BUILD[0, 4]);
        Assert.False(play.ItemCancelPanel.activeSelf);

        play.ClickItem(States.ITEM_TYPE_HEXA_SWAP);
        Tap(0, 0);
        Tap(0, 6);
        Assert.Equal((1, 2), (play.mapData.hexaMap[0, 0].value, play.mapData.hexaMap[0, 6].value));

        play.ClickItem(States.ITEM_TYPE_SELECT_DELETE);
        Tap(0, 0);
        Tap(0, 0);   // a cell counts once
        Tap(0, 6);
        Assert.Equal(5, play.mapData.GetExistHexaCount());
        Tap(3, 3);
        Assert.Equal(2, play.mapData.GetExistHexaCount());

        Assert.Equal(new[] { 0, 0, 0 }, Items());
        Assert.Equal(0, PlayerPrefs.GetInt(StatesPrefs.KEY_ITEM_SELECT_DELETE, -1));
        Assert.Equal((3, 3), (StatesQuest.CURRENT_DAILY_ITEM_USE_COUNT, StatesAchieve.ITEM_USE_COUNT));
        Assert.Equal(new object[] { "ITEM_UPGRADE", "ITEM_SWAP", "ITEM_BOMB" }, AnalyticsLog.Events.Where(e => e.name == "USE_ITEMS").Select(e => e.parameters["item_name"]));
        Assert.Equal(3, GameObject.Find("AudioManager").GetComponent<AudioManager>().UseItemSound.oneShots.Count);

        // none left: the button starts nothing, and taps move cells again
        play.ClickItem(States.ITEM_TYPE_HEXA_UPGRADE);
        Assert.False(play.ItemCancelPanel.activeSelf);
        Tap(5, 3);
        Tap(4, 3);
        Assert.Equal(16, play.mapData.hexaMap[4, 3].value);
        Assert.Empty(Engine.Errors);
    }

    // A quest at its goal gives its rubies once; one not reached gives nothing.
    [Fact]
    public void DailyQuestRewardOnceAtItsGoal()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today));
        StatesQuest.CURRENT_DAILY_ITEM_USE_COUNT = StatesQuest.DAILY_ITEM_USE_COUNT;
        play.ClickQuestReceive(StatesQuest.DAILY_TYPE_COMBINE);
        Assert.False(TestGame.Popup("QuestReward").activeSelf);

        play.ClickQuestReceive(StatesQuest.DAILY_TYPE_ITEM_USE);
        Assert.True(TestGame.Popup("QuestReward").activeSelf);
        Assert.Equal("X 80", play.languageManager.QuestRewardContent.text);
        Assert.Equal("157", play.RubyText.text);
        Assert.Equal(LanguageData.DAILY_QUEST_BUTTON_RECEIVED, play.languageManager.DailyQuestItemButton.text);
        Assert.Contains(AnalyticsLog.Events, e => e.name == "resource" && e.parameters.ContainsValue("DAILY_QUEST"));
        Assert.Equal((157, 0), (PlayerPrefs.GetInt(StatesPrefs.KEY_CURRENT_CASH), PlayerPrefs.GetInt(StatesPrefs.KEY_IS_DAILY_ITEM_USE_REWARD)));

        play.PopupClose("QuestReward");
        play.ClickQuestReceive(StatesQuest.DAILY_TYPE_ITEM_USE);
        Assert.Equal(157, States._CURRENT_CASH);
        Assert.False(TestGame.Popup("QuestReward").activeSelf);
        Assert.Empty(Engine.Errors);
    }

    // Music and effects switch off, saved, the labels follow and the music mutes at once; a second click turns them on.
    [Fact]
    public void OptionsSwitchMusicAndEffects()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today));
        PopupManager options = GameObject.Find("PopupManager").GetComponent<PopupManager>();
        AudioManager audio = GameObject.Find("AudioManager").GetComponent<AudioManager>();
        options.ClickSoundBg();
        options.ClickSoundEffect();
        play.PopupOpen("Option");
        Assert.True(audio.GetComponent<AudioSource>().mute);
        Assert.Empty(audio.PopupSound.oneShots);
        Assert.Equal((LanguageData.OPTION_SOUND_BG_TITLE_OFF, LanguageData.OPTION_SOUND_EFFECT_TITLE_OFF), (options.SoundBg.text, options.SoundEffect.text));
        Assert.Equal((1, 1), (PlayerPrefs.GetInt(StatesPrefs.KEY_SOUND_BG), PlayerPrefs.GetInt(StatesPrefs.KEY_SOUND_EFFECT)));

        options.ClickSoundBg();
        options.ClickSoundEffect();
        Assert.False(audio.GetComponent<AudioSource>().mute);
        Assert.Equal(LanguageData.OPTION_SOUND_BG_TITLE_ON, options.SoundBg.text);
        Assert.Equal(0, PlayerPrefs.GetInt(StatesPrefs.KEY_SOUND_EFFECT));
        Assert.Empty(Engine.Errors);
    }

    // The language changes the texts on screen, is saved and its name shows; an index past the list changes nothing.
    [Fact]
    public void OptionsChangeTheLanguage()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today));
        PopupManager options = GameObject.Find("PopupManager").GetComponent<PopupManager>();
        LanguageManager texts = play.languageManager;
        options.ClickLanguage(StatesLanguage.LANGUAGE.FR);
        options.ClickLanguage(8);

        Assert.Equal(StatesLanguage.LANGUAGE.FR, PlayerPrefs.GetInt(StatesPrefs.KEY_CURRENT_LANGUAGE));
        Assert.Equal("Français", options.OptionLanguage.text);
        Assert.Equal("Fermer", texts.ShopClose.text);
        Assert.Equal("Font_French", texts.ShopClose.font.name);
        Assert.Equal(LanguageData.STAGE.Replace("[stage_num]", "001"), texts.MainStage.text);
        Assert.Equal(LanguageData.OPTION_SOUND_BG_TITLE_ON, options.SoundBg.text);
        Assert.Equal((LanguageData.PRESENT_GET, LanguageData.COLLECT_SHOP_SELECTED, LanguageData.SHOP_GET),
            (texts.PresentGet.text, texts.CollectShopTable1_Button2.text, texts.ShopNoAdsPackageBuy.text));
        Assert.Empty(Engine.Errors);
    }

    // An owned stand becomes current, saved, and doubles combine scores; a stand not owned is not selected.
    [Fact]
    public void DisplayStandSelectsOnlyAnOwnedStand()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today));
        play.ClickCollectShopSelect(1);
        Assert.Equal(0, States._CURRENT_TABLE);

        States._CURRENT_CASH = 1000;
        play.GetComponent<ShopManager>().BuyItem(201);
        play.PopupClose("ShopPurchaseComplete");
        play.ClickCollectShopSelect(1);
        Assert.Equal(1, PlayerPrefs.GetInt(StatesPrefs.KEY_CURRENT_TABLE));
        Assert.Equal((LanguageData.COLLECT_SHOP_SELECT, LanguageData.COLLECT_SHOP_SELECTED),
            (play.languageManager.CollectShopTable1_Button2.text, play.languageManager.CollectShopTable2_Button2.text));
        TestGame.SetBoard(play.mapData, (5, 0, 2), (5, 1, 2), (5, 2, 2), (0, 6, 2));
        Tap(0, 6);
        Tap(5, 3);
        Assert.Equal("16", play.languageManager.CurrentScore.text);
        Assert.Empty(Engine.Errors);
    }

    // An opened stage on the world map asks, then starts a new board there; a locked stage opens nothing.
    [Fact]
    public void WorldMapStartsAnOpenedStage()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today));
        StatesAges.IS_CLEAR_AGES[1] = 1;
        play.UpdateNewAgeNotice();
        play.PopupOpen("SelectAge");
        play.ClickSelectAge(2);
        Assert.False(TestGame.Popup("SelAgeWarning").activeSelf);
        play.ClickSelectAge(1);
        play.PopupClose("SelAgeWarning");
        Assert.Equal(0, States._CURRENT_TOUR_STAGE);
        Assert.True(play.NewAgeNotice.activeSelf);

        States._CURRENT_TOUR_SCORE = 50;
        play.ClickSelectAge(1);
        Assert.True(TestGame.Popup("SelAgeWarning").activeSelf);
        play.ClickSelAgeWarningYes();
        Assert.False(TestGame.Popup("SelAgeWarning").activeSelf || TestGame.Popup("SelectAge").activeSelf);
        Assert.Equal((1, 64, 0), (PlayerPrefs.GetInt(StatesPrefs.KEY_CURRENT_AGES), States._LIMIT_HEXA_VALUE_A, States._CURRENT_TOUR_SCORE));
        Assert.Equal(LanguageData.STAGE.Replace("[stage_num]", "002"), play.languageManager.MainStage.text);
        Assert.Contains(AnalyticsLog.Events, e => e.name == "level_start" && e.parameters.ContainsValue("TOUR1"));
        AudioManager audio = GameObject.Find("AudioManager").GetComponent<AudioManager>();
        Assert.Same(audio.BGM[StatesAges.BGM_BY_STAGE[1]], audio.GetComponent<AudioSource>().clip);
        Assert.False(play.NewAgeNotice.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    // The mode button asks; Yes switches tour and ranking, each with its own board and stage, saved; No keeps the mode.
    [Fact]
    public void ModeSwitchesBetweenTourAndRanking()
    {
        PlayManager play = LaunchAgain(Day(DateTime.Today));
        string tour = Seen(play);
        play.ClickModeButton();
        Assert.True(TestGame.Popup("ChangeMode").activeSelf);
        play.PopupClose("ChangeMode");
        Assert.Equal(States.MODE_NORMAR, States._GAME_MODE);

        play.ClickModeButton();
        play.ClickChangeModeYes();
        Assert.False(TestGame.Popup("ChangeMode").activeSelf);
        Assert.Equal(States.MODE_RANK, PlayerPrefs.GetInt(StatesPrefs.KEY_GAME_MODE));
        Assert.Equal(StatesAgesRankMode.LIMIT_HEXA_VALUE_A[0], States._LIMIT_HEXA_VALUE_A);
        Assert.Contains(AnalyticsLog.Events, e => e.name == "level_start" && e.parameters.ContainsValue("RANK0"));
        string rank = Seen(play);
        play.ClickChangeModeYes();
        Assert.Equal(tour, Seen(play));
        play.ClickChangeModeYes();
        Assert.Equal(rank, Seen(play));

        // every rank stage draws its buildings up to its second limit value
        AgeSpriteManager ages = GameObject.Find("AgeSpriteManager").GetComponent<AgeSpriteManager>();
        for (States._CURRENT_RANK_STAGE = 0; States._CURRENT_RANK_STAGE < 12; States._CURRENT_RANK_STAGE++)
        {
            ages.SetAgeState();
            Assert.NotNull(ages.BuildingSprite[States._LIMIT_HEXA_VALUE_B]);
        }
        Assert.Empty(Engine.Errors);
    }
}
