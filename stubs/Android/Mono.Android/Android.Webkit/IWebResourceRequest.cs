// Stand-in for Android.Webkit.IWebResourceRequest of Mono.Android: a request the web view is about to load.
namespace Android.Webkit
{
    public interface IWebResourceRequest
    {
        Android.Net.Uri Url { get; }
    }
}
