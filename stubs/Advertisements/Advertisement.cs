// Stand-in for the Unity Ads plug-in (UnityEngine.Advertisements): an ad shows at once as a
// printed line. Ready by default, a rewarded video reports Finished; a test may set both.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool ready = true;
        public static ShowResult result = ShowResult.Finished;
        public static int shown;

        public static bool IsReady() { return ready; }
        public static bool IsReady(string placementId) { return ready; }
        public static void Show() { Show("video", null); }
        public static void Show(string placementId, ShowOptions showOptions)
        {
            shown++;
            Console.WriteLine("ad: Unity Ads " + placementId);
            showOptions?.resultCallback?.Invoke(result);
        }
    }
}
