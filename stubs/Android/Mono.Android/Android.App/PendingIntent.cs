// Stand-in for Android.App.PendingIntent of Mono.Android: an intent to be sent later on the app's behalf (by the host).
using Android.Content;

namespace Android.App
{
    public class PendingIntent : Java.Lang.Object
    {
        PendingIntent(Intent intent, bool broadcast)
        {
            Intent = intent;
            IsBroadcast = broadcast;
        }

        public Intent Intent { get; }

        public bool IsBroadcast { get; }

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent, true);

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent, false);
    }
}
