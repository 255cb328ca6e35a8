// Stand-in for Android.Net.ConnectivityManager of Mono.Android: the device's network state, none while it is offline (CrossConnectivity).
namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo =>
            Plugin.Connectivity.CrossConnectivity.Current.IsConnected ? new NetworkInfo() : null;
    }
}
