/*
 * Stand-in for GameAnalytics (GameAnalyticsSDK): each event goes to AnalyticsLog with its
 * parameters and is printed; nothing is sent anywhere.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameAnalyticsSDK
{
    public enum GAProgressionStatus { Undefined, Start, Complete, Fail }

    public enum GAResourceFlowType { Undefined, Source, Sink }

    public static class GameAnalytics
    {
        public static void NewBusinessEventGooglePlay(string currency, int amount, string itemType, string itemId, string cartType, string receipt, string signature)
        {
            // Records the event whatever its arguments hold: this stub checks nothing, unlike the
            // GameAnalytics SDK, which validates each event's fields, such as the three-letter
            // currency code, and drops invalid events.
            AnalyticsLog.Record("GameAnalytics", "business", new Dictionary<string, object> {
                { "currency", currency }, { "amount", amount }, { "itemType", itemType }, { "itemId", itemId },
                { "cartType", cartType }, { "receipt", receipt }, { "signature", signature } });
        }

        public static void NewProgressionEvent(GAProgressionStatus status, string progression01, int score)
        {
            AnalyticsLog.Record("GameAnalytics", "progression", new Dictionary<string, object> {
                { "status", status }, { "progression01", progression01 }, { "score", score } });
        }

        public static void NewResourceEvent(GAResourceFlowType flowType, string currency, float amount, string itemType, string itemId)
        {
            AnalyticsLog.Record("GameAnalytics", "resource", new Dictionary<string, object> {
                { "flowType", flowType }, { "currency", currency }, { "amount", amount }, { "itemType", itemType }, { "itemId", itemId } });
        }

        public static void NewDesignEvent(string eventName, float eventValue)
        {
            AnalyticsLog.Record("GameAnalytics", "design", new Dictionary<string, object> {
                { "eventName", eventName }, { "value", eventValue } });
        }
    }
}
