/*
 * Stand-in for the engine's analytics (UnityEngine.Analytics): each event is recorded with its
 * parameters in AnalyticsLog and printed; nothing is sent anywhere.
 */
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Analytics
{
    public enum AnalyticsResult { Ok }

    public static class Analytics
    {
        public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            AnalyticsLog.Record("Unity", customEventName, eventData == null ? new Dictionary<string, object>() : eventData.ToDictionary(kv => kv.Key, kv => kv.Value));
            return AnalyticsResult.Ok;
        }
    }
}

namespace UnityEngine
{
    /// <summary>Every analytics stand-in records here: (service, event, parameters).</summary>
    public static class AnalyticsLog
    {
        public static List<(string service, string name, Dictionary<string, object> parameters)> Events = new List<(string, string, Dictionary<string, object>)>();

        public static void Record(string service, string name, Dictionary<string, object> parameters)
        {
            Events.Add((service, name, parameters));
            System.Console.WriteLine("[analytics " + service + "] " + name + " " + string.Join(", ", parameters.Select(kv => kv.Key + "=" + kv.Value)));
        }
    }
}
