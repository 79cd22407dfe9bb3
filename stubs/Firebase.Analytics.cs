/*
 * Stand-in for Firebase Analytics (Firebase.Analytics): each logged event goes to AnalyticsLog with
 * its parameters and is printed; nothing is sent anywhere.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Firebase.Analytics
{
    public class Parameter
    {
        public string Name { get; private set; }
        public object Value { get; private set; }
        public Parameter(string name, string value) { Name = name; Value = value; }
        /// <summary>
        /// Firebase also offers a long overload, which this stub lacks, so an int value here
        /// becomes a double rather than a long.
        /// </summary>
        public Parameter(string name, double value) { Name = name; Value = value; }
    }

    public static class FirebaseAnalytics
    {
        public const string ParameterItemName = "item_name";
        public const string ParameterPrice = "price";
        public const string ParameterCurrency = "currency";
        public const string ParameterStartDate = "start_date";
        public const string ParameterGroupId = "group_id";
        public const string EventEcommercePurchase = "ecommerce_purchase";
        public const string EventAppOpen = "app_open";
        public const string EventLevelStart = "level_start";

        public static void LogEvent(string name, string parameterName, string parameterValue)
        {
            LogEvent(name, new Parameter(parameterName, parameterValue));
        }

        public static void LogEvent(string name, params Parameter[] parameters)
        {
            AnalyticsLog.Record("Firebase", name, parameters.ToDictionary(p => p.Name, p => p.Value));
        }
    }
}
