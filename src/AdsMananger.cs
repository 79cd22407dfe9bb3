/*
 * Manages Google Mobile Ads interstitial, rewarded video and banner ads for a Unity game and
 * grants in-game rewards when a rewarded video finishes. Start keeps the object alive across
 * scenes, fills in any blank IDs, preloads an interstitial and a rewarded video, and starts a
 * 90-second timer that sets StatesAds.ENABLE_INTERSTITIALAD_BY_TIME. Show calls roll a percentage
 * chance, show the ad only if it is already loaded, and otherwise request a load and return false.
 * The rewarded path passes the chosen reward index through States._CURRENT_REWARD to
 * SuccessReward, which updates the shared static game state, saves it and refreshes the
 * PlayManager UI.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using GoogleMobileAds.Api;
using System;

public class AdsMananger : MonoBehaviour
{
    /// <summary>
    /// IDs set in the Inspector; InitIDs replaces any null or empty one with a fixed default string
    /// before any ad object reads it.
    /// </summary>
    public string ADMOB_BANNER_PID;
    public string ADMOB_INTERSTITIAL_PID;
    public string ADMOB_REWORD_PID;
    public string UNITY_AID;
    public string UNITY_REWORD_PID;
    public string UNITY_INTERSTITIAL_PID;
    public string APPLOVIN_SDK_KEY;
    public string FAN_AID;
    public string FAN_BANNER_PID;
    public string FAN_INTERSTITIAL_PID;
    public string FAN_REWORD_PID;
    public string VUNGLE_AID;
    public string VUNGLE_INTERSTITIAL_PID;
    public string VUNGLE_REWORD_PID;
    public int VUNGLE_PID_COUNT = 2;

    /// <summary>
    /// Ad objects are created lazily by their Init methods; null means not created yet, and the
    /// interstitial is set back to null after each close so it is rebuilt.
    /// </summary>
    private BannerView          AdmobBanner = null;
    private InterstitialAd      AdmobInterstitialAd = null;
    private RewardBasedVideoAd  AdmobRewardBasedVideo = null;

    private bool IsFanInterstitialAdLoaded;
    private bool IsFanRewardedAdLoaded;

    private bool IsVungleRewardPlayAble;
    private bool IsVungleInitialize;

    /// <summary>
    /// Banner position in density-independent units, computed once when the banner is first
    /// created.
    /// </summary>
    private int INIT_BANNER_POS_X;
    private int INIT_BANNER_POS_Y;

    // Use this for initialization
    void Start()
    {
        // Keeps this component and its ad event handlers alive across scene loads, such as
        // TitleManager loading PlayScene.
        DontDestroyOnLoad(this);

        // Must run before the Init calls below, because InitAdmobInterstitialAd passes
        // ADMOB_INTERSTITIAL_PID to the InterstitialAd constructor.
        InitIDs();
        IsFanInterstitialAdLoaded = false;
        IsFanRewardedAdLoaded = false;
        IsVungleRewardPlayAble = false;
        IsVungleInitialize = false;

        InitUnityAds();
        InitAppLovinAds();
        InitVungleAds();

        InitAdmobInterstitialAd();
        InitAdmobRewardVideo();
        ResetInterstitialadTime();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Disables time-gated interstitials and re-enables them 90 seconds later; CancelInvoke drops
    /// every pending Invoke on this component, so repeated calls restart the wait instead of
    /// stacking timers.
    /// </summary>
    public void ResetInterstitialadTime() {
        StatesAds.ENABLE_INTERSTITIALAD_BY_TIME = false;
        CancelInvoke();
        Invoke("EnableInterstitialAd", 90);
    }

    /// <summary>
    /// Each ID that is null or empty gets a default value and a log line; IDs set in the Inspector
    /// are left unchanged.
    /// </summary>
    private void InitIDs() {
        // admob
        if (ADMOB_BANNER_PID == null || ADMOB_BANNER_PID == string.Empty) {
            ADMOB_BANNER_PID = "YOUR_ADMOB_BANNER_ID";
            Debug.Log("ADMOB_BANNER_PID == null [" + ADMOB_BANNER_PID + "]");
        }

        if (ADMOB_INTERSTITIAL_PID == null || ADMOB_INTERSTITIAL_PID == string.Empty) {
            ADMOB_INTERSTITIAL_PID = "YOUR_ADMOB_INTERSTITIAL_ID";
            Debug.Log("ADMOB_INTERSTITIAL == null [" + ADMOB_INTERSTITIAL_PID + "]");
        }

        if (ADMOB_REWORD_PID == null || ADMOB_REWORD_PID == string.Empty) {
            ADMOB_REWORD_PID = "YOUR_ADMOB_REWARDED_ID";
            Debug.Log("ADMOB_REWORD_PID == null [" + ADMOB_REWORD_PID + "]");
        }

        // UNITY
        if (UNITY_AID == null || UNITY_AID == string.Empty) {
            Debug.Log("UNITY_AID == null");
            UNITY_AID = "YOUR_UNITY_GAME_ID";
        }

        if (UNITY_REWORD_PID == null || UNITY_REWORD_PID == string.Empty) {
            Debug.Log("UNITY_REWORD_PID == null");
            UNITY_REWORD_PID = "rewardedVideo";
        }

        if (UNITY_INTERSTITIAL_PID == null || UNITY_INTERSTITIAL_PID == string.Empty) {
            Debug.Log("UNITY_INTERSTITIAL_PID == null");
            UNITY_INTERSTITIAL_PID = "video";
        }

        // APPLOVIN
        if (APPLOVIN_SDK_KEY == null || APPLOVIN_SDK_KEY == string.Empty) {
            Debug.Log("APPLOVIN_SDK_KEY == null");
            APPLOVIN_SDK_KEY = "YOUR_APPLOVIN_SDK_KEY";
        }

        // FACEBOOK
        if (FAN_AID == null || FAN_AID == string.Empty) {
            Debug.Log("FAN_AID == null");
            FAN_AID = "YOUR_FAN_APP_ID";
        }

        if (FAN_BANNER_PID == null || FAN_BANNER_PID == string.Empty) {
            Debug.Log("FAN_BANNER_PID == null");
            FAN_BANNER_PID = "YOUR_FAN_BANNER_ID";
        }

        if (FAN_INTERSTITIAL_PID == null || FAN_INTERSTITIAL_PID == string.Empty) {
            Debug.Log("FAN_INTERSTITIAL_PID == null");
            FAN_INTERSTITIAL_PID = "YOUR_FAN_INTERSTITIAL_ID";
        }

        if (FAN_REWORD_PID == null || FAN_REWORD_PID == string.Empty) {
            Debug.Log("FAN_REWORD_PID == null");
            FAN_REWORD_PID = "YOUR_FAN_REWARDED_ID";
        }

        // VUNGLE
        if (VUNGLE_AID == null || VUNGLE_AID == string.Empty) {
            Debug.Log("VUNGLE_AID == null");
            VUNGLE_AID = "YOUR_VUNGLE_APP_ID";
        }

        if (VUNGLE_INTERSTITIAL_PID == null || VUNGLE_INTERSTITIAL_PID == string.Empty) {
            Debug.Log("VUNGLE_INTERSTITIAL_PID == null");
            VUNGLE_INTERSTITIAL_PID = "YOUR_VUNGLE_INTERSTITIAL_ID";
        }

        if (VUNGLE_REWORD_PID == null || VUNGLE_REWORD_PID == string.Empty) {
            Debug.Log("VUNGLE_REWORD_PID == null");
            VUNGLE_REWORD_PID = "YOUR_VUNGLE_REWARDED_ID";
        }
    }

    private void InitUnityAds()
    {
    }

    void InitFacebookAds()
    {
    }

    void InitAppLovinAds() {
    }

    void InitVungleAds() {
    }

    /// <summary>
    /// Returns true without showing anything when States._IS_NO_ADS is 0. Random.Range(0, 100)
    /// yields 0 to 99, so prob is a percentage: prob 30 shows for rolls 0 to 29, 100 always tries,
    /// and 0 never does. The result is true only if an ad was actually shown.
    /// </summary>
    public bool ShowInterstitialAd(int prob = 100) {
        if (States._IS_NO_ADS == 0) {
            return true;
        }

        Debug.Log("ShowInterstitialAd()");

        int retVal = UnityEngine.Random.Range(0, 100);
        bool isShow = false;
        if (prob > retVal) {
            isShow = ShowAdmobInterstitialAd();
        }

        return isShow;
    }

    /// <summary>
    /// Uses the same percentage roll as ShowInterstitialAd but has no _IS_NO_ADS check, so rewarded
    /// videos stay available.
    /// </summary>
    public bool ShowRewardVideo(int rewardIndex, int prob = 100) {
        int retVal = UnityEngine.Random.Range(0, 100);
        bool isShow = false;
        if (prob > retVal) {
            isShow = ShowAdmobRewardVideo(rewardIndex);
        }

        return isShow;
    }

    private bool ShowUnitInterstitialAd() {
        bool isShow = false;
        return isShow;
    }

    private void InitUnitRewardVideo()
    {
    }

    private bool ShowUnitRewardVideo(int rewardIndex)
    {
        bool isShow = false;
        return isShow;
    }

    /// <summary>
    /// RewardBasedVideoAd is a singleton, so the null guard makes sure the four handlers are
    /// attached only once; a second subscription would run SuccessReward twice for one view.
    /// </summary>
    private void InitAdmobRewardVideo() 
    {
        if (AdmobRewardBasedVideo == null) {
            // Get singleton reward based video ad reference.
            this.AdmobRewardBasedVideo = RewardBasedVideoAd.Instance;

            this.AdmobRewardBasedVideo.OnAdRewarded += this.AdmobRewardVideoRewarded;
            this.AdmobRewardBasedVideo.OnAdClosed += this.AdmobRewardVideoClosed;
            this.AdmobRewardBasedVideo.OnAdFailedToLoad += this.AdmobRewardVideoOnAdFailedToLoad;
            this.AdmobRewardBasedVideo.OnAdLoaded += this.AdmobRewardVideoAdLoaded;
        }

        // Skips the request when a video is already loaded, so repeated calls from
        // ShowAdmobRewardVideo do not reload it.
        if (!this.AdmobRewardBasedVideo.IsLoaded()) {
            AdRequest request = new AdRequest.Builder().Build();
            this.AdmobRewardBasedVideo.LoadAd(request, ADMOB_REWORD_PID);
        }
    }

    private bool ShowAdmobRewardVideo(int rewardIndex) 
    {
        bool isShow = false;
        // Starts a load if none is ready; that load does not finish within this call, so an
        // unloaded video still returns false here.
        InitAdmobRewardVideo();

        if (this.AdmobRewardBasedVideo.IsLoaded()) {
            Debug.Log("elralix ShowAdmobRewardVideo() TRUE");
            // Set before Show so that AdmobRewardVideoRewarded, which calls SuccessReward, knows
            // which reward to grant.
            States._CURRENT_REWARD = rewardIndex;
            this.AdmobRewardBasedVideo.Show();
            isShow = true;
        } else {
            Debug.Log("elralix ShowAdmobRewardVideo() FALSE");
            isShow = false;
        }

        return isShow;
    }

    /// <summary>
    /// The handlers are attached only when a new InterstitialAd is created; the close handler
    /// destroys the object and nulls the field, so each new instance gets its own handlers.
    /// </summary>
    private void InitAdmobInterstitialAd() {
        if (AdmobInterstitialAd == null) {
            AdmobInterstitialAd = new InterstitialAd(ADMOB_INTERSTITIAL_PID);
            AdmobInterstitialAd.OnAdClosed += new EventHandler<EventArgs>(AdmobInterstitialAdHandleOnAdClosed);
            AdmobInterstitialAd.OnAdLoaded += new EventHandler<EventArgs>(AdmobInterstitialAdHandleOnAdLoaded);
        }

        if (!AdmobInterstitialAd.IsLoaded()) {
            AdRequest request = new AdRequest.Builder().Build();
            AdmobInterstitialAd.LoadAd(request);
        }
    }

    /// <summary>
    /// When nothing is loaded, it requests a load for a later call and returns false; it does not
    /// wait for the ad.
    /// </summary>
    private bool ShowAdmobInterstitialAd() {
        bool isShow = false;

        if (AdmobInterstitialAd.IsLoaded()) {
            Debug.Log("elralix ShowAdmobInterstitialAd LOADED");
            AdmobInterstitialAd.Show();
            isShow = true;
        } else {
            InitAdmobInterstitialAd();
        }

        return isShow;
    }

    /// <summary>
    /// Converts the screen size from pixels to density-independent units (dpi / 160) to place the
    /// banner at bottom centre. Example: a 1080 by 1920 screen at 480 dpi gives a ratio of 3; a 320
    /// by 50 banner gives Y = (1920 - 150) / 3 = 590 and X = (1080 - 960) / 2 / 3 = 20.
    /// </summary>
    private void InitAdmobBanner()
    {
        if (AdmobBanner == null) {
            float dpiRatio = Screen.dpi / 160.0f;
            INIT_BANNER_POS_Y = Mathf.RoundToInt((Screen.height - AdSize.Banner.Height * dpiRatio) / dpiRatio);
            INIT_BANNER_POS_X = Mathf.RoundToInt((Screen.width - AdSize.Banner.Width * dpiRatio) / 2.0f / dpiRatio);

            AdmobBanner = new BannerView(ADMOB_BANNER_PID, AdSize.Banner, INIT_BANNER_POS_X, INIT_BANNER_POS_Y);
        }
        // Outside the null check, so every ShowAdmobBanner call sends a new banner request.
        AdRequest request = new AdRequest.Builder().Build();
        AdmobBanner.LoadAd(request);
    }
    
    public void ShowAdmobBanner() {
        // Same _IS_NO_ADS == 0 early exit as ShowInterstitialAd.
        if (States._IS_NO_ADS == 0) {
            return;
        }

        InitAdmobBanner();
        AdmobBanner.Show();
    }

    public void HideAdmobBanner()
    {
        // The null check makes hiding before the first show do nothing.
        if (AdmobBanner != null) {
            AdmobBanner.Hide();
        }
    }

    private void InitAppLovinInterstitialAd()
    {
    }

    public bool ShowAppLovinInterstitialAd()
    {
        bool isShow = false;

        return isShow;
    }

    private void InitAppLovinRewardVideo()
    {
    }

    public bool ShowAppLovinRewardVideo(int rewardIndex)
    {
        return false;
    }

    private void AdmobInterstitialAdHandleOnAdClosed(object sender, EventArgs args) {
        Debug.Log("elralix AdmobInterstitialAdHandleOnAdClosed.");

        // Resets orientation to portrait and turns off full screen after the ad closes.
        Screen.orientation = ScreenOrientation.Portrait;
        Screen.fullScreen = false;

        // A shown interstitial cannot load again: make a new one and load it.
        AdmobInterstitialAd.Destroy();
        AdmobInterstitialAd = null;
        InitAdmobInterstitialAd();
    }

    private void AdmobInterstitialAdHandleOnAdLoaded(object sender, EventArgs args) {
        Debug.Log("elralix AdmobInterstitialAdHandleOnAdLoaded.");
    }

    private void AdmobRewardVideoRewarded(object sender, Reward args) 
    {
        Debug.Log("elralix HandleRewardBasedVideoRewarded : ");
        // The reward is applied before the event is reported; args carries the type and amount
        // from the ad network, not the in-game reward.
        SuccessReward();
        FirebaseManager.UserRewarded(args.Type, args.Amount);
    }

    private void AdmobRewardVideoClosed(object sender, EventArgs args)
    {
        Debug.Log("elralix HandleRewardBasedVideoClosed : ");

        Screen.orientation = ScreenOrientation.Portrait;
        Screen.fullScreen = false;

        // Requests the next video on the same singleton; the handlers from InitAdmobRewardVideo
        // stay attached, so they are not added again.
        AdRequest request = new AdRequest.Builder().Build();
        AdmobRewardBasedVideo.LoadAd(request, ADMOB_REWORD_PID);
    }

    private void AdmobRewardVideoOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args) {
        Debug.Log("elralix AdmobRewardVideoOnAdFailedToLoad : [" + args.Message + "]");
    }

    public void AdmobRewardVideoAdLoaded(object sender, EventArgs args)
    {
        Debug.Log("elralix AdmobRewardVideoAdLoaded event received");
    }

    private void onAppLovinEventReceived(string ev)
    {
    }

    /// <summary>
    /// Grants the reward chosen by States._CURRENT_REWARD. Random.Range with int bounds excludes
    /// the maximum, so case 6 gives 40 to 60 cash and case 3 gives 20 to 25. The PlayManager is
    /// found by GameObject name, so it must exist in the loaded scene.
    /// </summary>
    private void SuccessReward()
    {
        PlayManager playManager = GameObject.Find("PlayManager").GetComponent<PlayManager>();

        int rewType = 0;
        int rewScore = 0;
        switch (States._CURRENT_REWARD) {
            case 6 :
                rewScore = UnityEngine.Random.Range(40, 61);
                States._CURRENT_CASH += rewScore;
                States.PRESENT_REMAIN_TIME = States.PRESENT_TIME;
                States._IS_PRESENT_READY = false;
                playManager.UpdatePurchaseComplete(1000, string.Empty, rewScore);
                playManager.PopupOpenNoSound("ShopPurchaseComplete");
                FirebaseManager.NewResourceEvent(false, "RUBY", rewScore, "reward", "SHOP_RUBY");
                // Sets States._ENABLE_ADS to false for 6 seconds after this reward.
                StartCoroutine(CoWaitingAds(6));
                break;
            case 1 :
                States._CURRENT_ITEM_DOUBLE_SCORE_TIME = 180;
                FirebaseManager.UseItems(States.ITEM_TYPE_DOUBLE_SCORE);
                playManager.UpdatePresentState();
                break;
            case 7 :
                int itemType = States.ITEM_TYPE_SELECT_DELETE;
                // Roll 0 to 99: below 50 (50%) gives 1 to 3 SELECT_DELETE, 50 to 79 (30%) gives 1
                // to 2 HEXA_SWAP, and 80 to 99 (20%) gives 1 UPGRADE.
                rewType = UnityEngine.Random.Range(0, 100);

                if (rewType < 50) {
                    rewScore = UnityEngine.Random.Range(1, 4);
                    StatesItems.SELECT_DELETE_COUNT += rewScore;
                    itemType = States.ITEM_TYPE_SELECT_DELETE;
                }
                else if (50 <= rewType && rewType < 80) {
                    rewScore = UnityEngine.Random.Range(1, 3);
                    StatesItems.HEXA_SWAP_COUNT += rewScore;
                    itemType = States.ITEM_TYPE_HEXA_SWAP;
                }
                else {
                    rewScore = 1;
                    StatesItems.UPGRADE_COUNT += rewScore;
                    itemType = States.ITEM_TYPE_HEXA_UPGRADE;
                }

                playManager.FinishSpecialAds(itemType, rewScore);
                break;
            case 3:
                StatesQuest.CURRENT_DAILY_TREASURE_COUNT++;
                playManager.UpdateDailyQuest();
                UpdateUnityAnalytics(3, -1);

                rewScore = UnityEngine.Random.Range(20, 26);
                States._CURRENT_CASH += rewScore;
                playManager.FinishTreasureAds(4, rewScore);
                playManager.AchieveTreasure(1);

                StatesAnalytic.CURRENT_TREASURE_CLICK_COUNT++;
                FirebaseManager.NewResourceEvent(false, "RUBY", rewScore, "reward", "TREASURE");
                
                break;
            case 4:
                // The item type and count both come from entries indexed by StatesAds.CURRENT_AGE;
                // an item type that matches no case grants nothing but is still logged.
                UpdateUnityAnalytics(4, StatesItems.CLEAR_ITEM_TYPE[StatesAds.CURRENT_AGE]);

                switch (StatesItems.CLEAR_ITEM_TYPE[StatesAds.CURRENT_AGE]) {
                case States.ITEM_TYPE_HEXA_UPGRADE:
                    StatesItems.UPGRADE_COUNT += StatesItems.CLEAR_ITEM_COUNT[StatesAds.CURRENT_AGE];
                    break;
                case States.ITEM_TYPE_HEXA_SWAP:
                    StatesItems.HEXA_SWAP_COUNT += StatesItems.CLEAR_ITEM_COUNT[StatesAds.CURRENT_AGE];
                    break;
                case States.ITEM_TYPE_SELECT_DELETE:
                    StatesItems.SELECT_DELETE_COUNT += StatesItems.CLEAR_ITEM_COUNT[StatesAds.CURRENT_AGE];
                    break;
                case States.ITEM_TYPE_ALL:
                    StatesItems.UPGRADE_COUNT += StatesItems.CLEAR_ITEM_COUNT[StatesAds.CURRENT_AGE];
                    StatesItems.HEXA_SWAP_COUNT += StatesItems.CLEAR_ITEM_COUNT[StatesAds.CURRENT_AGE];
                    StatesItems.SELECT_DELETE_COUNT += StatesItems.CLEAR_ITEM_COUNT[StatesAds.CURRENT_AGE];
                    break;
                }
                
                break;
            case 5:
                // Uses the entry before DAILY_COUNT and wraps 0 to 6: DAILY_COUNT 3 reads index 2,
                // and DAILY_COUNT 0 reads index 6.
                int itemDailyCount = 0;
                if (StatesItems.DAILY_COUNT == 0) {
                    itemDailyCount = 6;
                }
                else {
                    itemDailyCount = StatesItems.DAILY_COUNT - 1;
                }
                UpdateUnityAnalytics(5, StatesItems.DAILY_ITEM_TYPE[itemDailyCount]);

                switch (StatesItems.DAILY_ITEM_TYPE[itemDailyCount]) {
                    case States.ITEM_TYPE_HEXA_UPGRADE:
                        StatesItems.UPGRADE_COUNT += StatesItems.DAILY_ITEM_COUNT[itemDailyCount];
                        break;  
                    case States.ITEM_TYPE_HEXA_SWAP:
                        StatesItems.HEXA_SWAP_COUNT += StatesItems.DAILY_ITEM_COUNT[itemDailyCount];
                        break;
                    case States.ITEM_TYPE_SELECT_DELETE:
                        StatesItems.SELECT_DELETE_COUNT += StatesItems.DAILY_ITEM_COUNT[itemDailyCount];
                        break;
                    case States.ITEM_TYPE_ALL:
                        StatesItems.UPGRADE_COUNT += StatesItems.DAILY_ITEM_COUNT[itemDailyCount];
                        StatesItems.HEXA_SWAP_COUNT += StatesItems.DAILY_ITEM_COUNT[itemDailyCount];
                        StatesItems.SELECT_DELETE_COUNT += StatesItems.DAILY_ITEM_COUNT[itemDailyCount];
                        break;
                }


                break;

            default:
                break;
        }

        // Runs for every reward index, including unmatched ones, so state is saved and the UI
        // refreshed even when nothing was granted.
        States._CURRENT_REWARD = States.ITEM_TYPE_NONE;
        StatesPrefs.SaveAllStates();
        playManager.UpdatePresentState();
        playManager.UpdateAllItems();
    }

    /// <summary>
    /// True only for LAN or carrier-data reachability; Unity's reachability reports the kind of
    /// network available, not whether a server can be reached.
    /// </summary>
    public bool IsConnectedInternet() {
        bool isInter = false;
        switch (Application.internetReachability) {
            case NetworkReachability.ReachableViaLocalAreaNetwork:
                isInter = true;
                break;
            case NetworkReachability.ReachableViaCarrierDataNetwork:
                isInter = true;
                break;
            default:
                isInter = false;
                break;
        }

        return isInter;
    }

    /// <summary>
    /// Called only by name through Invoke in ResetInterstitialadTime, so renaming it breaks the
    /// timer without a compile error.
    /// </summary>
    private void EnableInterstitialAd() {
        Debug.Log("AdsMananger::EnableInterstitialAd()");
        StatesAds.ENABLE_INTERSTITIALAD_BY_TIME = true;
    }

    /// <summary>
    /// The counter goes up on each call until it reaches 6; the next call resets it to 0. Starting
    /// from 0, the seventh call is the one that may show an ad, and it shows only when
    /// StatesAges.IS_CLEAR_AGES[2] is 2. The counter resets either way.
    /// </summary>
    public void PopupOpencForInterstitialad() {
        if (StatesAds.CURRENT_POPUP_OPEN_COUNT >= 6) {

            if (StatesAges.IS_CLEAR_AGES[2] == 2) {
                ShowInterstitialAd(100);
            }

            StatesAds.CURRENT_POPUP_OPEN_COUNT = 0;
        } else {
            StatesAds.CURRENT_POPUP_OPEN_COUNT += 1;
        }
    }

    /// <summary>
    /// Uses scaled time, so the wait stops while Time.timeScale is 0; with waitSec 0, _ENABLE_ADS
    /// is set back to true in the same call.
    /// </summary>
    private IEnumerator CoWaitingAds(int waitSec)
    {
        States._ENABLE_ADS = false;
        int waitCount = 0;
        while (waitCount < waitSec)
        {
            yield return new WaitForSeconds(1.0f);
            waitCount++;
        }
        States._ENABLE_ADS = true;
    }

    /// <summary>
    /// Sends two "ShowAds" custom events: one with the specific type and one with "Total" for both
    /// fields. A rewardType or itemType that matches no case sends an empty string for that field.
    /// </summary>
    private void UpdateUnityAnalytics(int rewardType, int itemType)
    {
        string simpleType = string.Empty;
        string detailType = string.Empty;
        switch (rewardType) {
            case 3:
                simpleType = "TREASURE";
                detailType = "TREASURE";
                break;

            case 4:
                simpleType = "CLEAR";
                switch (itemType) {
                    case 3:
                        detailType = "CLEAR_UNDO";
                        break;

                    case States.ITEM_TYPE_HEXA_UPGRADE:
                        detailType = "CLEAR_UPGRADE";
                        break;

                    case States.ITEM_TYPE_HEXA_SWAP:
                        detailType = "CLEAR_SWAP";
                        break;

                    case States.ITEM_TYPE_SELECT_DELETE:
                        detailType = "CLEAR_DELETE";
                        break;

                    case States.ITEM_TYPE_ALL:
                        detailType = "CLEAR_ALL";
                        break;
                }

                break;

            case 5:
                simpleType = "DAILY";
                switch (itemType) {
                    case 3:
                        detailType = "DAILY_UNDO";
                        break;

                    case States.ITEM_TYPE_HEXA_UPGRADE:
                        detailType = "DAILY_UPGRADE";
                        break;

                    case States.ITEM_TYPE_HEXA_SWAP:
                        detailType = "DAILY_SWAP";
                        break;

                    case States.ITEM_TYPE_SELECT_DELETE:
                        detailType = "DAILY_DELETE";
                        break;

                    case States.ITEM_TYPE_ALL:
                        detailType = "DAILY_ALL";
                        break;
                }
                break;
        }

        string eventName = "ShowAds";
        Dictionary<string, object> parameters = new Dictionary<string, object>();
        parameters.Add("Simple", simpleType);
        parameters.Add("Detail", detailType);
        Analytics.CustomEvent(eventName, parameters);

        eventName = "ShowAds";
        parameters = new Dictionary<string, object>();
        parameters.Add("Simple", "Total");
        parameters.Add("Detail", "Total");
        Analytics.CustomEvent(eventName, parameters);
    }
}
