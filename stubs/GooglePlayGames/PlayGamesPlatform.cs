// Stand-in for the sign-in and leaderboard service. Sign-in succeeds unless a test's own call sets
// refusesSignIn; a score reported while signed in is recorded under its leaderboard, and showing
// the leaderboard prints the score recorded there.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        public static PlayGamesPlatform Instance = new PlayGamesPlatform();

        public bool refusesSignIn;
        readonly PlayGamesLocalUser user;
        readonly Dictionary<string, long> scores = new Dictionary<string, long>();

        public PlayGamesPlatform()
        {
            user = new PlayGamesLocalUser(this);
        }

        public ILocalUser localUser => user;

        public static void Activate()
        {
            Social.Active = Instance;
        }

        /// <summary>
        /// The silent argument is ignored in this stub, unlike Google Play Games, where a silent
        /// sign-in shows no sign-in screen.
        /// </summary>
        public void Authenticate(Action<bool> callback, bool silent)
        {
            user.Authenticate(callback);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (user.authenticated)
            {
                scores[board] = score;
            }
            callback(user.authenticated);
        }

        /// <summary>
        /// This stub only prints the recorded score, while the real platform opens the leaderboard
        /// screen.
        /// </summary>
        public void ShowLeaderboardUI(string leaderboardId)
        {
            Console.WriteLine("leaderboard " + leaderboardId + ": " + (scores.TryGetValue(leaderboardId, out long score) ? score.ToString() : "no score"));
        }

        class PlayGamesLocalUser : ILocalUser
        {
            readonly PlayGamesPlatform platform;

            public PlayGamesLocalUser(PlayGamesPlatform platform)
            {
                this.platform = platform;
            }

            public bool authenticated { get; private set; }

            public void Authenticate(Action<bool> callback)
            {
                authenticated = !platform.refusesSignIn;
                callback(authenticated);
            }
        }
    }
}
