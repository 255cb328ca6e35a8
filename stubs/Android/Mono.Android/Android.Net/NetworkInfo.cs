// Stand-in for Android.Net.NetworkInfo of Mono.Android: an active network.
namespace Android.Net
{
    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected => true;
    }
}
