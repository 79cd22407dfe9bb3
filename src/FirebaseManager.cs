/*
 * Forwards gameplay, purchase, reward and retention events to Firebase Analytics or GameAnalytics
 * through static methods, so callers need no instance of the component. Nothing is stored between
 * calls: each method builds its event from its arguments or from the static States fields and
 * sends it at once. The constants are custom event names sent verbatim.
 */
using UnityEngine;
using Firebase.Analytics;
using GameAnalyticsSDK;

public class FirebaseManager : MonoBehaviour
{
    /// <summary>
    /// These strings are the event keys sent as they are; changing one starts a new event series in
    /// the analytics data.
    /// </summary>
    private const string CURRENT_TOTAL_PALY_COUNT = "PALY_COUNT_BY_GAME";
    private const string CURRENT_TOTAL_TREASURE_CLICK_COUNT = "TREASURE_CLICK_COUNT_BY_GAME";
    private const string CURRENT_PALY_TIME = "PALY_TIME_BY_GAME";
    private const string REWARDED = "REWARDED";

    void Start()
    {
    }

    void Update()
    {

    }

    /// <summary>
    /// Codes 0 to 3 map to item names; any other code is logged as ITEM_UNKNOWN instead of failing.
    /// </summary>
    public static void UseItems(int itemType)
    {
        string type;
        switch (itemType)
        {
            case States.ITEM_TYPE_SELECT_DELETE:
                type = "ITEM_BOMB";
                break;
            case States.ITEM_TYPE_HEXA_SWAP:
                type = "ITEM_SWAP";
                break;
            case States.ITEM_TYPE_HEXA_UPGRADE:
                type = "ITEM_UPGRADE";
                break;
            case States.ITEM_TYPE_DOUBLE_SCORE:
                type = "ITEM_DOUBLE_SCORE";
                break;
            default:
                type = "ITEM_UNKNOWN";
                break;
        }

        FirebaseAnalytics.LogEvent("USE_ITEMS", FirebaseAnalytics.ParameterItemName, type);
    }

    /// <summary>
    /// The price is sent as the store's localized display string, not a number, together with the
    /// ISO currency code.
    /// </summary>
    public static void RevenueCheck(string isoCurrencyCode, string localizedPriceString)
    {
        Parameter[] parameters = {
            new Parameter(FirebaseAnalytics.ParameterPrice, localizedPriceString),
            new Parameter(FirebaseAnalytics.ParameterCurrency, isoCurrencyCode)
        };
        FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventEcommercePurchase, parameters);
    }

    /// <summary>
    /// Passes the Google Play purchase details, including receipt and signature, to GameAnalytics
    /// unchanged.
    /// </summary>
    public static void NewBusinessEventGooglePlay(string isoCurrencyCode, int amount, string itemType, string itemId, string cartType, string receipt, string signature)
    {
        GameAnalytics.NewBusinessEventGooglePlay(isoCurrencyCode, amount, itemType, itemId, cartType, receipt, signature);
    }

    public static void NewProgressionEvent(string level, int score)
    {
        // Always reports a Complete status; this class sends no start or fail progression events.
        GameAnalytics.NewProgressionEvent(GAProgressionStatus.Complete, level, score);
    }

    /// <summary>
    /// isSink picks the flow direction: Sink for currency spent, Source for currency gained, with
    /// the same amount and item fields either way.
    /// </summary>
    public static void NewResourceEvent(bool isSink, string currency, float amount, string itemType, string itemId)
    {
        if (isSink)
        {
            GameAnalytics.NewResourceEvent(GAResourceFlowType.Sink, currency, amount, itemType, itemId);
        }
        else
        {
            GameAnalytics.NewResourceEvent(GAResourceFlowType.Source, currency, amount, itemType, itemId);
        }
    }

    /// <summary>
    /// Logs the standard app-open event with the caller's date string as the start-date parameter;
    /// its format is whatever the caller passes.
    /// </summary>
    public static void DailyRetention(string date)
    {
        Parameter[] parameters = {
            new Parameter(FirebaseAnalytics.ParameterStartDate, date)
        };
        FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventAppOpen, parameters);
    }

    public static void PlayCount(int count)
    {
        GameAnalytics.NewDesignEvent(CURRENT_TOTAL_PALY_COUNT, count);
    }

    public static void TreasureClickCount(int count)
    {
        GameAnalytics.NewDesignEvent(CURRENT_TOTAL_TREASURE_CLICK_COUNT, count);
    }

    /// <summary>
    /// Time.time is scaled seconds since the app started, sent as text, so it covers the whole
    /// session rather than one game.
    /// </summary>
    public static void PlayTime()
    {
        FirebaseAnalytics.LogEvent(CURRENT_PALY_TIME, "PLAY_TIME", Time.time.ToString());
    }

    /// <summary>
    /// Sends two level-start events per call, one with the mode and one with the mode plus stage,
    /// e.g. rank stage 4 gives "RANK4".
    /// </summary>
    public static void PlayStage()
    {
        if (States._GAME_MODE == States.MODE_RANK)
        {
            FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventLevelStart, "STAGE_MODE", "RANK");
            FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventLevelStart, "STAGE_NUM", "RANK" + States._CURRENT_RANK_STAGE);
        } 
        else
        {
            FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventLevelStart, "STAGE_MODE", "TOUR");
            FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventLevelStart, "STAGE_NUM", "TOUR" + States._CURRENT_TOUR_STAGE);
        }
    }

    /// <summary>
    /// The reward type goes in the group-id parameter and the amount in the price parameter as a
    /// double.
    /// </summary>
    public static void UserRewarded(string type, double amount)
    {
        Parameter[] parameters = {
            new Parameter(FirebaseAnalytics.ParameterGroupId, type),
            new Parameter(FirebaseAnalytics.ParameterPrice, amount)
        };
        FirebaseAnalytics.LogEvent(REWARDED, parameters);
    }
}
