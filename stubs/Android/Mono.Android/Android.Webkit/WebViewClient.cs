// Stand-in for Android.Webkit.WebViewClient of Mono.Android: told when a page finished and asked whether the app takes a link.
namespace Android.Webkit
{
    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageFinished(WebView view, string url) { }

        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => false;
    }
}
