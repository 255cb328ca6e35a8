// Stand-in for Android.Content.BroadcastReceiver of Mono.Android: receives the intents sent to it (a due alarm, by the host).
namespace Android.Content
{
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }
}
