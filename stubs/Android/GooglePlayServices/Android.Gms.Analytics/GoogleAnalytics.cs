// Stand-in for GoogleAnalytics of Google Play Services: hands out trackers; nothing is sent anywhere.
using Android.Content;

namespace Android.Gms.Analytics
{
    public partial class GoogleAnalytics : Java.Lang.Object
    {
        static readonly GoogleAnalytics instance = new GoogleAnalytics();

        public static GoogleAnalytics GetInstance(Context context) => instance;

        public Tracker NewTracker(string trackingId) => new Tracker();
    }
}
