// Stand-in for Android.Webkit.WebView of Mono.Android: renders nothing; records the URL, headers and scripts it was given, and its clients.
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android.Webkit
{
    public partial class WebView : Android.Views.ViewGroup
    {
        public WebView(Context context) : base(context)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();

        public string Url { get; private set; }

        public IDictionary<string, string> Headers { get; private set; }

        public List<string> Scripts { get; } = new List<string>();

        public WebViewClient WebViewClient { get; private set; } = new WebViewClient();

        public WebChromeClient WebChromeClient { get; private set; }

        /// <summary>Nothing is rendered, so the content has no height.</summary>
        public int ContentHeight => 0;

        public void LoadUrl(string url) => LoadUrl(url, null);

        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders)
        {
            Url = url;
            Headers = additionalHttpHeaders;
        }

        public void EvaluateJavascript(string script, IValueCallback resultCallback) => Scripts.Add(script);

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client;

        public void SetWebChromeClient(WebChromeClient client) => WebChromeClient = client;

        public void SaveState(Bundle outState) => outState.PutString("webview_url", Url);

        public void RestoreState(Bundle inState) => Url = inState.GetString("webview_url");
    }
}
