/*
 * Stand-in for Google Play Games (GooglePlayGames, GooglePlayGames.BasicApi) and the engine's
 * Social API (UnityEngine.SocialPlatforms): no game service. A local player signs in a second
 * after asking; reported scores and achievement progress are kept in memory and answered by the
 * score queries (a progress report fails while the machine counts as offline); the UI calls print
 * what they would show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface IUserProfile
    {
        string userName { get; }
        string id { get; }
    }

    public interface ILocalUser : IUserProfile
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface IScore
    {
        string leaderboardID { get; }
        long value { get; }
        string userID { get; }
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportScore(long score, string board, Action<bool> callback);
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
    }
}

namespace UnityEngine
{
    public static class Social
    {
        /// <summary>The platform that PlayGamesPlatform.Activate installs.</summary>
        public static ISocialPlatform Active { get; set; }
        /// <summary>
        /// Active stays null until PlayGamesPlatform.Activate runs, so these calls throw
        /// NullReferenceException before then; Unity's Social falls back to a default platform.
        /// </summary>
        public static ILocalUser localUser { get { return Active.localUser; } }
        public static void ReportScore(long score, string board, Action<bool> callback) { Active.ReportScore(score, board, callback); }
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) { Active.ReportProgress(achievementID, progress, callback); }
    }
}

namespace GooglePlayGames.BasicApi
{
    public enum LeaderboardStart { TopScores, PlayerCentered }
    public enum LeaderboardCollection { Public, Social }
    public enum LeaderboardTimeSpan { Daily, Weekly, AllTime }

    public class ScorePageToken
    {
        internal string board;
        internal int offset;
    }

    public class LeaderboardScoreData
    {
        public bool Valid { get; internal set; }
        public ulong ApproximateCount { get; internal set; }
        public IScore[] Scores { get; internal set; }
        public ScorePageToken NextPageToken { get; internal set; }
    }
}

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;

    public class PlayGamesPlatform : ISocialPlatform
    {
        private static PlayGamesPlatform instance;
        private LocalUser user = new LocalUser();
        private Dictionary<string, long> scores = new Dictionary<string, long>();
        private Dictionary<string, double> achievements = new Dictionary<string, double>();

        public static PlayGamesPlatform Instance { get { return instance ?? (instance = new PlayGamesPlatform()); } }

        public static PlayGamesPlatform Activate()
        {
            UnityEngine.Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser { get { return user; } }
        public bool IsAuthenticated() { return user.authenticated; }

        /// <summary>The best score reported to each board.</summary>
        public void ReportScore(long score, string board, Action<bool> callback)
        {
            bool ok = user.authenticated;
            if (ok)
            {
                long old;
                if (!scores.TryGetValue(board, out old) || score > old) scores[board] = score;
            }
            callback?.Invoke(ok);
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            bool ok = user.authenticated && UnityEngine.Application.internetReachability != UnityEngine.NetworkReachability.NotReachable;
            if (ok) achievements[achievementID] = Math.Max(progress, achievements.TryGetValue(achievementID, out double old) ? old : 0);
            callback?.Invoke(ok);
        }

        public long GetScore(string board) { return scores.TryGetValue(board, out long v) ? v : 0; }
        public double GetProgress(string achievementID) { return achievements.TryGetValue(achievementID, out double v) ? v : 0; }

        public void ShowAchievementsUI()
        {
            Console.WriteLine("[play games] achievements: " + (achievements.Count == 0 ? "none" : string.Join(", ", achievements.Select(a => a.Key + " " + a.Value + "%"))));
        }

        public void ShowLeaderboardUI()
        {
            Console.WriteLine("[play games] leaderboards: " + string.Join(", ", scores.Select(s => s.Key + " " + s.Value)));
        }

        /// <summary>The board holds the local player's score alone, so a page lists that one entry.</summary>
        public void LoadScores(string leaderboardId, LeaderboardStart start, int rowCount, LeaderboardCollection collection, LeaderboardTimeSpan timeSpan, Action<LeaderboardScoreData> callback)
        {
            // start, collection and timeSpan are ignored, so every query gets the same page, while
            // the real plugin filters by them.
            callback(Page(leaderboardId, 0, rowCount));
        }

        public void LoadMoreScores(ScorePageToken token, int rowCount, Action<LeaderboardScoreData> callback)
        {
            callback(Page(token.board, token.offset, rowCount));
        }

        public void LoadUsers(string[] userIds, Action<IUserProfile[]> callback)
        {
            // Any other id gets a fresh local user named "Player" with id "local-player", where
            // the real plugin loads that player's own profile.
            callback(userIds.Select(id => (IUserProfile)(id == user.id ? user : new LocalUser())).ToArray());
        }

        private LeaderboardScoreData Page(string board, int offset, int rowCount)
        {
            IScore[] all = scores.ContainsKey(board) ? new IScore[] { new Score(board, scores[board], user.id) } : new IScore[0];
            IScore[] page = all.Skip(offset).Take(rowCount).ToArray();
            return new LeaderboardScoreData {
                Valid = true,
                ApproximateCount = (ulong)all.Length,
                Scores = page,
                NextPageToken = new ScorePageToken { board = board, offset = offset + page.Length }
            };
        }

        private class Score : IScore
        {
            public string leaderboardID { get; private set; }
            public long value { get; private set; }
            public string userID { get; private set; }
            public Score(string board, long value, string userID) { leaderboardID = board; this.value = value; this.userID = userID; }
        }

        private class LocalUser : ILocalUser
        {
            public bool authenticated { get; private set; }
            public string userName { get { return "Player"; } }
            public string id { get { return "local-player"; } }

            /// <summary>Signs in after a second, as the sign-in screen would, and answers on the main loop.</summary>
            public void Authenticate(Action<bool> callback)
            {
                // Sign-in always succeeds and the callback never gets false, while the real plugin
                // can fail or be cancelled.
                UnityEngine.Engine.Schedule(1.0f, () =>
                {
                    authenticated = true;
                    Console.WriteLine("[play games] signed in as " + userName);
                    callback?.Invoke(true);
                });
            }
        }
    }
}
