// Stand-in for the ad service: an ad shown prints its placement and ends with the result the
// example set for the next ad, Finished where none was.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished,
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        // How the next ad shown ends; used once.
        public static ShowResult? nextResult;

        public static void Initialize(string gameId)
        {
        }

        public static void Show(string placementId, ShowOptions options)
        {
            ShowResult result = nextResult ?? ShowResult.Finished;
            nextResult = null;
            Console.WriteLine("ad " + placementId + ": " + result);
            options.resultCallback?.Invoke(result);
        }
    }
}
