// Stand-in for ModernHttpClient's NativeMessageHandler: hands every request on to .NET's HttpClientHandler; while the device is offline (CrossConnectivity) a request fails as no connection can be made.
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace ModernHttpClient
{
    public class NativeMessageHandler : HttpClientHandler
    {
        // A request in flight counts as pending work of the UI loop, so the host prints the screen once the answer is shown.
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Android.App.SyncContext.Main.OperationStarted();
            try {
                if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected) {
                    throw new HttpRequestException(HttpRequestError.ConnectionError, "Network is unreachable (" + request.RequestUri.Authority + ")", new SocketException((int)SocketError.NetworkUnreachable));
                }
                return await base.SendAsync(request, cancellationToken);
            } finally {
                Android.App.SyncContext.Main.OperationCompleted();
            }
        }
    }
}
