// Stand-in for Android.Webkit.WebView of Mono.Android: renders nothing; records the URL, headers and scripts it was given, and its clients; follows a page's redirects and hands a link the app may take to its client.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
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
            if (url.StartsWith("http")) {
                // The page loads after the caller's code has run, as on Android.
                SyncContext.Main.Post(async _ => await Load(url, additionalHttpHeaders), null);
            }
        }

        static readonly HttpClient http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { Timeout = TimeSpan.FromSeconds(10) };

        /// <summary>Fetches the page (the extra headers go with the first request only); a redirect is offered to the client first, and one to another scheme ends the load.</summary>
        async Task Load(string url, IDictionary<string, string> headers)
        {
            for (var hops = 0; url.StartsWith("http") && hops < 10; hops++) {
                var request = new HttpRequestMessage(HttpMethod.Get, url);
                foreach (var header in headers ?? new Dictionary<string, string>()) {
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
                headers = null;
                System.Uri next;
                try {
                    next = Plugin.Connectivity.CrossConnectivity.Current.IsConnected ? (await http.SendAsync(request)).Headers.Location : null;
                } catch (Exception) {
                    // Off line or no such host: Android shows its error page.
                    next = null;
                }
                if (next == null) {
                    break;
                }
                url = next.IsAbsoluteUri ? next.OriginalString : new System.Uri(new System.Uri(url), next).ToString();
                if (WebViewClient.ShouldOverrideUrlLoading(this, new Request(url))) {
                    return;
                }
                Url = url;
            }
            WebViewClient.OnPageFinished(this, url);
        }

        class Request : Java.Lang.Object, IWebResourceRequest
        {
            public Request(string url) => Url = Android.Net.Uri.Parse(url);

            public Android.Net.Uri Url { get; }
        }

        public void EvaluateJavascript(string script, IValueCallback resultCallback) => Scripts.Add(script);

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client;

        public void SetWebChromeClient(WebChromeClient client) => WebChromeClient = client;

        public void SaveState(Bundle outState) => outState.PutString("webview_url", Url);

        public void RestoreState(Bundle inState) => Url = inState.GetString("webview_url");
    }
}
