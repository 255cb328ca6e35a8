// Stand-in for Android.App.PendingIntent of Mono.Android: an intent to be sent later on the app's behalf (by the host, a tapped notification or a due alarm).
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

        /// <summary>Sends the intent as the system does: a broadcast reaches the receiver it names on the UI loop; else the activity starts.</summary>
        public void Send()
        {
            if (IsBroadcast) {
                SyncContext.Main.Post(_ => ((BroadcastReceiver)System.Activator.CreateInstance(Intent.Component)).OnReceive(Application.Context, Intent), null);
            } else {
                Application.Start(Application.Context, Intent, -1);
            }
        }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent, false);
    }
}
