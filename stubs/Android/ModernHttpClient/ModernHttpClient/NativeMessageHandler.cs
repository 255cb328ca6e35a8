// Stand-in for ModernHttpClient's NativeMessageHandler: hands every request on to .NET's HttpClientHandler.
using System.Net.Http;

namespace ModernHttpClient
{
    public class NativeMessageHandler : HttpClientHandler
    {
    }
}
