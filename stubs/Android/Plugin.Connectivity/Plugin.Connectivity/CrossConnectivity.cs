// Stand-in for CrossConnectivity of Plugin.Connectivity: the device counts as online unless a test or the host sets IsConnected to false; then no request of the app (NativeMessageHandler, WebView) reaches the network.
namespace Plugin.Connectivity
{
    public partial class CrossConnectivity
    {
        public static CrossConnectivity Current { get; } = new CrossConnectivity();

        public bool IsConnected { get; set; } = true;
    }
}
