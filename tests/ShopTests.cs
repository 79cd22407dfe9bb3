using System;
using System.IO;
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class ShopTests
{
    private static T On<T>(string name) where T : Component
    {
        return GameObject.Find(name).GetComponent<T>();
    }

    private static ShopManager Shop { get { return On<ShopManager>("PlayManager"); } }

    // delete, swap, upgrade
    private static int[] Items()
    {
        return new[] { StatesItems.SELECT_DELETE_COUNT, StatesItems.HEXA_SWAP_COUNT, StatesItems.UPGRADE_COUNT };
    }

    // What the stand-ins print (ads shown, store answers, Play Games screens) during the action
    private static string Printed(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    private static void Tap(string cell)
    {
        Engine.Tap(GameObject.Find("PlayView").transform.Find(cell).gameObject);
    }

    // A board full but for two cells, no combine possible; a move, then the next cells fill it
    private static void PlayToGameOver(PlayManager play)
    {
        int[] values = { 256, 512, 1024, 2048 };
        foreach (SimpleHexa hexa in play.mapData.hexaMap)
        {
            bool empty = (hexa.y * 7 + hexa.x) % 40 == 0;
            hexa.state = empty ? StatesAges._HEXA_STATE_EMPTY : StatesAges._HEXA_STATE_NORMAL;
            hexa.value = empty ? StatesAges._HEXA_VALUE_EMPTY : values[(hexa.x + 2 * hexa.y) % 4];
        }
        Tap("Hexa54");
        Tap("Hexa55");
    }

    // Reward ads double the daily and clear rewards, give special items, rubies with a 300 s gift wait, 180 s of double score.
    [Fact]
    public void RewardAdsGiveTheirRewards()
    {
        PlayManager play = TestGame.Launch();
        Shop.GetDoubleRewardByAds(5);
        Assert.False(TestGame.Popup("DailyReward").activeSelf);
        Assert.Equal(new[] { 2, 2, 2 }, Items());
        Shop.GetDoubleRewardByAds(4);
        Assert.Equal(new[] { 3, 3, 3 }, Items());

        play.PopupOpen("Special");
        Shop.ClickSpecialYes();
        int kind = Array.FindIndex(Items(), n => n != 3);
        Assert.False(TestGame.Popup("Special").activeSelf);
        Assert.True(TestGame.Popup("SpecialReward").activeSelf);
        Assert.Equal(LanguageData.ITEM_REWARD[2 - kind, Items()[kind] - 4], play.languageManager.SpecialRewardContent.text);

        // the HUD gift opens its popup when ready, not during the 300 s wait
        play.ClickPresentGet();
        Assert.True(TestGame.Popup("Present").activeSelf);
        Shop.ClickShopRubyByAds();
        Assert.InRange(States._CURRENT_CASH, 40, 60);
        Assert.False(States._IS_PRESENT_READY);
        Assert.Equal(300f, States.PRESENT_REMAIN_TIME);
        Assert.True(TestGame.Popup("ShopPurchaseComplete").activeSelf);
        play.PopupClose("Present");
        play.ClickPresentGet();
        Assert.False(TestGame.Popup("Present").activeSelf);

        Shop.DoubleScoreItemByAds();
        Assert.Equal(180, States._CURRENT_ITEM_DOUBLE_SCORE_TIME);
        Assert.True(play.buffManager.gameObject.activeSelf);
        Engine.Run(60f);
        int left = States._CURRENT_ITEM_DOUBLE_SCORE_TIME;
        Assert.Equal(120, left);
        Assert.Contains(play.buffManager.buffTime.text, new[] { BuffManager.SecToString(left), BuffManager.SecToString(left + 1) });
        for (int i = 0; i < 120; i++)
        {
            Engine.Step();   // the buff timer keeps with the double score left, never behind it
            Assert.InRange(States._CURRENT_BUFF_TIME - States._CURRENT_ITEM_DOUBLE_SCORE_TIME, 0, 1);
        }
        Engine.Run(118.5f);
        Assert.Equal(0, States._CURRENT_ITEM_DOUBLE_SCORE_TIME);
        Assert.False(play.buffManager.gameObject.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    // Without network each reward ad opens WarningNoNetwork and gives nothing.
    [Fact]
    public void RewardAdsOfflineWarnAndGiveNothing()
    {
        TestGame.Launch();
        Environment.SetEnvironmentVariable("GAME_OFFLINE", "1");
        try
        {
            Shop.GetDoubleRewardByAds(5);
            Assert.False(TestGame.Popup("DailyReward").activeSelf);
            Assert.True(TestGame.Popup("WarningNoNetwork").activeSelf);
            Shop.ClickSpecialYes();
            Shop.ClickShopRubyByAds();
            Shop.DoubleScoreItemByAds();
        }
        finally
        {
            Environment.SetEnvironmentVariable("GAME_OFFLINE", null);
        }
        Assert.Equal(new[] { 1, 1, 1 }, Items());
        Assert.Equal(0, States._CURRENT_CASH);
        Assert.True(States._IS_PRESENT_READY);
        Assert.Equal(0, States._CURRENT_ITEM_DOUBLE_SCORE_TIME);
        Assert.False(TestGame.Popup("Special").activeSelf);
        Assert.Empty(Engine.Errors);
    }

    // Rubies buy items and the display stand, all saved; too few rubies open NotEnoughRuby and take nothing.
    [Fact]
    public void RubyShopSellsItemsAndStandAndSaves()
    {
        PlayManager play = TestGame.Launch();
        play.PopupClose("DailyReward");
        States._CURRENT_CASH = 3300;
        var buys = new[] { (100, 80, 0, 4), (101, 100, 1, 4), (102, 200, 2, 4), (103, 400, 0, 24), (104, 500, 1, 24), (105, 1000, 2, 24), (201, 1000, 0, 0) };
        foreach (var (index, cost, item, count) in buys)
        {
            int cash = States._CURRENT_CASH;
            int[] expected = Items();
            expected[item] += count;
            Shop.BuyItem(index);
            Assert.Equal(cash - cost, States._CURRENT_CASH);
            Assert.Equal(expected, Items());
            Assert.True(TestGame.Popup("ShopPurchaseComplete").activeSelf);
            play.PopupClose("ShopPurchaseComplete");
        }
        Assert.Equal(0, States.COLLECT_TABLE[1]);
        Assert.Equal(LanguageData.SHOP_PURCHASE_COMPLETE_CONTENT, play.languageManager.ShopPurchaseCompleteContent.text);

        Shop.BuyItem(100);
        Assert.True(TestGame.Popup("NotEnoughRuby").activeSelf);
        Assert.False(TestGame.Popup("ShopPurchaseComplete").activeSelf);
        Assert.Equal(20, States._CURRENT_CASH);
        Assert.Equal(new[] { 29, 29, 29 }, Items());
        Assert.Empty(Engine.Errors);

        TestGame.Fresh(keepPrefs: true);
        StatesPrefs.LoadAllStates();
        Assert.Equal(20, States._CURRENT_CASH);
        Assert.Equal(new[] { 29, 29, 29 }, Items());
        Assert.Equal(0, States.COLLECT_TABLE[1]);
    }

    // The store answers unpaid and nothing is given; each paid product gives its rubies and items, no-ads hides the ad spots.
    [Fact]
    public void InAppPurchaseGivesOnlyPaidProducts()
    {
        PlayManager play = TestGame.Launch();
        play.PopupClose("DailyReward");
        // the ids PurchasingManager registered with the store
        var controller = (IStoreController)typeof(PurchasingManager).GetField("controller", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .GetValue(play.GetComponent<PurchasingManager>());
        string[] ids = controller.products.all.Select(p => p.definition.id).ToArray();
        string store = Printed(() => Enumerable.Range(0, 10).ToList().ForEach(Shop.BuyCashItem));
        Assert.Equal(9, store.Split("[store] purchase of ").Length - 1);
        Assert.All(ids, id => Assert.Contains("[store] purchase of " + id + ": not paid", store));
        Assert.Equal(0, States._CURRENT_CASH);
        Assert.Equal(new[] { 1, 1, 1 }, Items());
        Assert.False(TestGame.Popup("ShopPurchaseComplete").activeSelf);

        // no ads, starter package, item package, then the six ruby products
        var products = new[] { (200, 0), (500, 10), (0, 30), (100, 0), (200, 0), (500, 0), (1500, 0), (3000, 0), (5000, 0) };
        Assert.Equal(products.Length, ids.Length);
        foreach (var (id, (rubies, each)) in ids.Zip(products))
        {
            int cash = States._CURRENT_CASH;
            int[] expected = Items().Select(n => n + each).ToArray();
            var args = new PurchaseEventArgs(new Product(new ProductDefinition(id, ProductType.Consumable),
                new ProductMetadata { isoCurrencyCode = "KRW", localizedPrice = 1000 }));
            Assert.Equal(PurchaseProcessingResult.Complete, play.GetComponent<PurchasingManager>().ProcessPurchase(args));
            Assert.Equal(cash + rubies, States._CURRENT_CASH);
            Assert.Equal(expected, Items());
            Assert.True(TestGame.Popup("ShopPurchaseComplete").activeSelf);
        }
        Assert.Equal(States.VALUE_TRUE, States._IS_NO_ADS);
        Transform hud = GameObject.Find(Scenes.HUD).transform;
        Assert.False(hud.Find("BannerLogo").gameObject.activeSelf);
        Assert.False(hud.Find("HiddenMenu").gameObject.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    // An interstitial every 7th popup once stage 3 is cleared, the 90 s timer, no ads at all after the no-ads purchase.
    [Fact]
    public void InterstitialEverySeventhPopupAndNoneWithNoAds()
    {
        PlayManager play = TestGame.Launch();
        AdsMananger ads = On<AdsMananger>("AdvertisementManager");
        StatesAges.IS_CLEAR_AGES[2] = 2;
        StatesAds.CURRENT_POPUP_OPEN_COUNT = 0;
        Assert.DoesNotContain("interstitial shown", Printed(() => { for (int i = 0; i < 6; i++) play.PopupOpen("Option"); }));
        Assert.Contains("interstitial shown", Printed(() => play.PopupOpen("Option")));
        Assert.Equal(0, StatesAds.CURRENT_POPUP_OPEN_COUNT);
        Assert.Contains("banner shown", Printed(ads.ShowAdmobBanner));

        Engine.Run(89f);
        Assert.False(StatesAds.ENABLE_INTERSTITIALAD_BY_TIME);
        Engine.Run(1f);
        Assert.True(StatesAds.ENABLE_INTERSTITIALAD_BY_TIME);

        // a second interstitial (a new ad: a shown one loads no more); a click on a method with an
        // optional parameter leaves it at its default
        Assert.Contains("interstitial shown", Printed(() => Assert.Null(Program.Execute("click AdvertisementManager ShowInterstitialAd"))));

        States._IS_NO_ADS = States.VALUE_TRUE;
        string shown = Printed(() =>
        {
            for (int i = 0; i < 7; i++) play.PopupOpen("Option");
            Assert.True(ads.ShowInterstitialAd());
            ads.ShowAdmobBanner();
        });
        Assert.DoesNotContain("[ads]", shown);
        Assert.Empty(Engine.Errors);
    }

    // Sign-in at start refreshes the options; SetRank reports the total of top scores; each achievement once; the screens open.
    [Fact]
    public void PlayGamesSignsInAndReportsScoresAndAchievements()
    {
        TestGame.Launch();
        Engine.Run(1.0f);   // sign-in answers a second after it was asked
        GPGSManager gpgs = On<GPGSManager>("GPGSManager");
        PlayGamesPlatform games = PlayGamesPlatform.Instance;
        Assert.True(Social.localUser.authenticated);

        States._TOUR_MODE_TOP_SCORE[0] = 100;
        States._TOUR_MODE_TOP_SCORE[1] = 200;
        States._RANK_MODE_TOP_SCORE[0] = 50;
        gpgs.SetRank();
        Assert.Equal(350, games.GetScore("YOUR_LEADERBOARD_ID_TOTAL_SCORE"));
        Assert.Equal(50, games.GetScore("YOUR_LEADERBOARD_ID_RANK_01"));

        // a report that fails (offline) is not kept as done, and goes again on the next call
        Environment.SetEnvironmentVariable("GAME_OFFLINE", "1");
        try
        {
            gpgs.AchieveCombine(1);
        }
        finally
        {
            Environment.SetEnvironmentVariable("GAME_OFFLINE", null);
        }
        Assert.False(PlayerPrefs.HasKey("YOUR_ACHIEVEMENT_ID_COMBINE"));
        gpgs.AchieveCombine(1);
        gpgs.AchieveItemUse(30);
        gpgs.AchieveTreasure(10);
        States._CURRENT_TOUR_STAGE = 2;
        gpgs.AchieveAgeClear(2);
        foreach (string id in new[] { "COMBINE", "ITEM_USE_1", "TREASURE_1", "AGE_CLEAR_01" })
        {
            Assert.True(PlayerPrefs.HasKey("YOUR_ACHIEVEMENT_ID_" + id));
            Assert.Equal(100.0, games.GetProgress("YOUR_ACHIEVEMENT_ID_" + id));
        }
        Assert.False(PlayerPrefs.HasKey("YOUR_ACHIEVEMENT_ID_TREASURE_2"));

        Assert.Contains("[play games] leaderboards: YOUR_LEADERBOARD_ID_TOTAL_SCORE 350", Printed(gpgs.ShowLeaderboard));
        Assert.Contains("[play games] achievements: YOUR_ACHIEVEMENT_ID_COMBINE 100%", Printed(gpgs.ShowAchievement));

        PopupManager options = On<PopupManager>("PopupManager");
        Assert.Equal(LanguageData.SIGN_IN_TITLE_GOOGLE, options.OptionSignIn.text);
        Assert.Equal(LanguageData.OPTION_SOUND_BG_TITLE_ON, options.SoundBg.text);
        Assert.Equal(LanguageData.OPTION_SOUND_EFFECT_TITLE_ON, options.SoundEffect.text);
        Assert.Equal("1", options.Rank.text);   // SetRank looked the rank up: the player leads the total board
        Assert.Empty(Engine.Errors);
    }

    // The stage's music fades in to 0.5, effects play, a game over's stinger fades the music out and mutes it.
    [Fact]
    public void MusicFadesInAndGameOverStingerFadesItOut()
    {
        PlayManager play = TestGame.Launch();
        play.PopupClose("DailyReward");
        AudioManager audio = On<AudioManager>("AudioManager");
        AudioSource music = audio.GetComponent<AudioSource>();
        Engine.Run(2f);
        Assert.Same(audio.BGM[StatesAges.BGM_BY_STAGE[0]], music.clip);
        Assert.True(music.isPlaying && !music.mute);
        Assert.Equal(0.5f, music.volume);

        PlayToGameOver(play);
        bool fadedOut = false;
        for (int i = 0; i < 120 && !fadedOut; i++)
        {
            Engine.Step();
            fadedOut = music.volume <= 0.1f && music.mute;
        }
        Assert.True(fadedOut);
        Assert.True(TestGame.Popup("Finish").activeSelf);
        Assert.Equal(2, audio.PopupSound.oneShots.Count);
        Assert.Single(audio.MoveSound.oneShots);
        Assert.Single(audio.BridgeLowScoreSound.oneShots);
        Assert.Empty(Engine.Errors);
    }

    // After a stage clear and after a game over the stinger plays, then the board's music comes back at 0.5.
    [Fact]
    public void MusicComesBackAfterStageClearAndGameOver()
    {
        PlayManager play = TestGame.Launch();
        play.PopupClose("DailyReward");
        AudioManager audio = On<AudioManager>("AudioManager");
        AudioSource music = audio.GetComponent<AudioSource>();
        Engine.Run(2f);
        TestGame.SetBoard(play.mapData, (0, 0, 16), (0, 2, 32), (3, 3, 1));
        Tap("Hexa33");
        Tap("Hexa55");
        Assert.True(TestGame.Popup("StageClearReward").activeSelf);
        Engine.Run(6f);
        Assert.Single(audio.BridgeClearSound.oneShots);
        Assert.Same(audio.BGM[StatesAges.BGM_BY_STAGE[1]], music.clip);
        Assert.True(music.volume == 0.5f && !music.mute);

        play.PopupClose("StageClearReward");
        PlayToGameOver(play);
        Engine.Run(6f);
        Assert.True(music.volume == 0.5f && !music.mute);
        Assert.Empty(Engine.Errors);
    }

    // With music and effects off (saved options) the music plays muted and no effect or stinger sounds.
    [Fact]
    public void SoundOffSettingsSilenceMusicAndEffects()
    {
        TestGame.Fresh();
        PlayerPrefs.SetInt(StatesPrefs.KEY_IS_FIRST, 1);
        PlayerPrefs.SetInt(StatesPrefs.KEY_SOUND_BG, 1);
        PlayerPrefs.SetInt(StatesPrefs.KEY_SOUND_EFFECT, 1);
        PlayerPrefs.Save();
        PlayManager play = TestGame.Launch(keepPrefs: true);
        AudioManager audio = On<AudioManager>("AudioManager");
        AudioSource music = audio.GetComponent<AudioSource>();
        Engine.Run(2f);
        Assert.True(music.isPlaying);
        Assert.True(music.mute);

        Shop.GetDoubleRewardByAds(5);
        audio.BridgeLowScorePlayOneShot();
        Engine.Run(2f);
        Assert.Empty(audio.PopupSound.oneShots);
        Assert.Empty(audio.ButtonSound.oneShots);
        Assert.Empty(audio.BridgeLowScoreSound.oneShots);
        Assert.Empty(Engine.Errors);
    }
}
