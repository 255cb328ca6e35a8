// Stand-in for Android.App.Notification of Mono.Android: what a built notification shows and opens.
using Android.OS;

namespace Android.App
{
    public class Notification : Java.Lang.Object
    {
        public const string ExtraTitle = "android.title";
        public const string ExtraText = "android.text";

        /// <summary>Title and text under ExtraTitle and ExtraText.</summary>
        public Bundle Extras { get; set; } = new Bundle();

        public PendingIntent ContentIntent { get; set; }
    }
}
