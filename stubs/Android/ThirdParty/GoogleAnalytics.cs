// Stand-in for the Google Analytics v2 library for Android (com.google.analytics.tracking.android)
// that 005 binds: GoogleAnalytics, Tracker and EasyTracker, with the members the app calls.
// Compiled into the binding assembly (005_ComGoogleAnalyticsTrackingAndroi/GoogleJars.csproj),
// which is where the app finds these classes and where the binding's ITrackerHandler needs
// Tracker. Hits are not sent anywhere: each is one line in Android.App.Host.AnalyticsHits.
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Com.Google.Analytics.Tracking.Android
{
    public class GoogleAnalytics : Java.Lang.Object
    {
        private static readonly GoogleAnalytics _instance = new GoogleAnalytics();
        private readonly Dictionary<string, Tracker> _trackers = new Dictionary<string, Tracker>();

        private GoogleAnalytics() { }

        public static GoogleAnalytics GetInstance(Context context)
        {
            return _instance;
        }

        /// <summary>
        /// One tracker per tracking id.
        /// </summary>
        public Tracker GetTracker(string trackingId)
        {
            lock (_trackers)
            {
                Tracker tracker;
                if (!_trackers.TryGetValue(trackingId, out tracker))
                {
                    tracker = new Tracker(trackingId);
                    _trackers[trackingId] = tracker;
                }
                return tracker;
            }
        }
    }

    public class Tracker : Java.Lang.Object
    {
        internal Tracker(string trackingId)
        {
            TrackingId = trackingId;
        }

        public string TrackingId { get; private set; }

        public void SendView(string appScreen)
        {
            Send("appview", appScreen);
        }

        public void TrackException(string description, bool fatal)
        {
            Send(fatal ? "exception (fatal)" : "exception", description);
        }

        private void Send(string kind, string text)
        {
            lock (Host.AnalyticsHits)
            {
                Host.AnalyticsHits.Add(TrackingId + " " + kind + ": " + text);
            }
        }
    }

    public class EasyTracker : Java.Lang.Object
    {
        private EasyTracker() { }

        public static EasyTracker Instance { get; } = new EasyTracker();

        /// <summary>
        /// EasyTracker is never started (no ActivityStart, no ga_trackingId resource), so a stop
        /// has no session to end and sends nothing.
        /// </summary>
        public void ActivityStop(Activity activity) { }
    }
}
