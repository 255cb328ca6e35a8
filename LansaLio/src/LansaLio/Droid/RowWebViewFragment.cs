/*
 * Hosts a WebView for one page row. OnCreateView builds a RowWebView tied to the row.
 * OnActivityCreated then enables JavaScript, attaches the clients and either restores saved state
 * or loads content: CognitoUrl, the row's Href with a bearer header from the stored token, or Href
 * alone. The client runs the row's script after each load and keeps http(s) links in the view. It
 * also turns a cognito_user_auth redirect into a token request and navigation, and hands other
 * schemes to the system. RetainInstance, SaveState and RestoreState carry the fragment's
 * properties and page history across recreation.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.Fragment.App;
using Java.Net;
using Java.Security;
using Newtonsoft.Json;
using LansaLio.Shared;
using System;
using Console = System.Console;
using Uri = Android.Net.Uri;
using System.Collections.Generic;
using AndroidX.Core.App;
using AndroidX.AppCompat.Widget;
using static LansaLio.Shared.AuthenticationCognito;

using System.Net.Http;

namespace LansaLio.Droid
{
    public class RowWebViewFragment : AndroidX.Fragment.App.Fragment
    {
        RowWebView WebView;
        public PageSectionRow Row { get; set; }
        public string CognitoUrl { get; set; }
        public string CognitoNextPage { get; set; }

        public string TabPageName { get; set; }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The fragment object is kept across configuration changes, so Row, CognitoUrl and the
            // other properties set by its creator survive, while the view is rebuilt in
            // OnCreateView.
            RetainInstance = true;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // OnCreateView runs before this, so WebView is already assigned here.
            WebView.Settings.JavaScriptEnabled = true;
            WebView.Settings.SetSupportZoom(false);

            var activity = Activity;

            // Clients are attached on every creation, so a view restored from saved state
            // keeps the JS, scroll and link handling.
            WebView.SetWebViewClient(new RowWebViewClient(Row, WebView, activity, CognitoNextPage, TabPageName));
            WebView.SetWebChromeClient(new WebChromeClient());

            // Only a fresh start loads a URL; on recreation the saved back/forward state is
            // restored instead.
            if (savedInstanceState == null)
            {
                // CognitoUrl wins, then a header-carrying load when Row.AppendHeader is set, then
                // plain Href. With AppendHeader set but no stored token, or one that deserializes
                // to null, nothing is loaded.
                if (!string.IsNullOrEmpty(CognitoUrl))
                {
                    WebView.LoadUrl(CognitoUrl);
                }
                else if (Row.AppendHeader != null)
                {
                    var local = Config.PlatformInstance.StringForKey("ACCESS_TOKEN_COGNITO", null);
                    if (local != null)
                    {
                        // The stored value is JSON for CognitoUserToken, and only its IdToken is
                        // sent, as "Bearer " followed by the token.
                        var token = JsonConvert.DeserializeObject<CognitoUserToken>(local);
                        if (token != null)
                        {
                            var tokenString = token.IdToken;
                            Dictionary<string, string> extraHeaders = new Dictionary<string, string>();
                            extraHeaders.Add("Authorization", "Bearer " + tokenString);
                            WebView.LoadUrl(Row.Href, extraHeaders);
                        }
                    }
                }
                else
                {
                    WebView.LoadUrl(Row.Href);
                }
            }
            else
            {
                WebView.RestoreState(savedInstanceState);
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            WebView.SaveState(outState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Assigns the field and returns the same view in one step.
            return WebView = new RowWebView(Row, Activity);
        }

        class RowWebViewClient : WebViewClient
        {
            PageSectionRow Row;
            WebView WV;
            Activity Activity;

            string NextPage;

            string TabPageName;

            public RowWebViewClient(PageSectionRow row, WebView wv, Activity activity, string nextPage, string tabPageName)
            {
                Row = row;
                WV = wv;
                Activity = activity;
                NextPage = nextPage;
                TabPageName = tabPageName;
            }

           
            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);

                if (!string.IsNullOrEmpty(Row.WebviewExecJS))
                {
                    // API 19 and later use EvaluateJavascript; older versions run the script
                    // through a javascript: URL.
                    if ((int)Build.VERSION.SdkInt >= 19)
                        WV.EvaluateJavascript(Row.WebviewExecJS, null);
                    else
                        WV.LoadUrl("javascript:" + Row.WebviewExecJS);
                }

                // With WebviewNoScroll the view is moved to y = ContentHeight after each load, and
                // RowWebView also suppresses over-scroll.
                if (Row.WebviewNoScroll)
                    view.ScrollTo(0, view.ContentHeight);
            }

            public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
            {

                var url = request.Url.ToString();

                // Returning false keeps http and https navigation inside this WebView.
                if (url == null || url.StartsWith("http://") || url.StartsWith("https://"))
                {
                    return false;
                }
                else if (request.Url.LastPathSegment == "cognito_user_auth")
                {
                    var code_value = request.Url.GetQueryParameter("code");
                    getTokenAndRedirectToRootScreen(code_value);
                    return true;
                }
                // Other schemes go to any activity that handles them; a mailto link reaches
                // HandleMailToLink only if StartActivity throws.
                try
                {
                    Intent intent = new Intent(Intent.ActionView, Uri.Parse(url));
                    view.Context.StartActivity(intent);
                    return true;
                }
                catch (Exception e)
                {
                    Config.PlatformInstance.LogDebug("Error ${0}", e);
                }


                if (url.StartsWith("mailto"))
                {
                    HandleMailToLink(url);
                    return true;
                }

                return false;
            }

            /// <summary>
            /// async void, so ShouldOverrideUrlLoading returns true at once without waiting for the
            /// token exchange.
            /// </summary>
            private async void getTokenAndRedirectToRootScreen(string code_value)
            {

                // A missing code removes the stored token, clears all cookies, starts
                // MainNavActivity and finishes the host activity.
                if (string.IsNullOrEmpty(code_value))
                {
                    Config.PlatformInstance.RemoveKey("ACCESS_TOKEN_COGNITO");
                    Android.Webkit.CookieManager.Instance.RemoveAllCookie();
                    var intent = new Android.Content.Intent(Activity, typeof(MainNavActivity));
                    (Activity as RCActivity).StartActivity(intent);
                    (Activity as RCActivity).Finish();
                }
                else {
                    CognitoConfig config = Config.Instance.Service.cognito_config;
                    // The tab name is saved before the token request. After the request the host
                    // activity finishes, and ReturnToSchedule is then called with the tab and next
                    // page.
                    Config.Instance.SetString("tab_selected_name", TabPageName);
                    await LansaLio.Shared.AuthenticationCognito.GetTokenURL(AppConfig.SCHEME, AppConfig.PACKAGE_NAME, config, code_value); 
                    (Activity as RCActivity).Finish();

                    await NavigationFactory.AppNavigation.ReturnToSchedule(TabPageName, NextPage);
                }
            }

            private void HandleMailToLink(string url)
            {
                // Sends through ACTION_SENDTO with bare "mailto:" data; only subject and body are
                // copied from the link into extras.
                var intent = new Intent(Intent.ActionSendto);
                intent.SetData(Uri.Parse("mailto:"));
                if (url.Contains("subject="))
                {
                    // Takes the text after the first "subject=" up to the next "&" and URL-decodes
                    // it; for example, "mailto:?subject=Hi%20there&body=x" gives "Hi there". If
                    // decoding throws, the raw text is used.
                    var subject = url.Split(new string[] { "subject=" }, StringSplitOptions.None)[1];
                    if (!string.IsNullOrEmpty(subject))
                    {
                        subject = subject.Split(new string[] { "&" }, StringSplitOptions.None)[0];
                        try
                        {
                            subject = URLDecoder.Decode(subject, "UTF-8");

                        }
                        catch (Exception ex)
                        {
                            Config.Instance.LogInfo(ex.StackTrace);
                        }
                        intent.PutExtra(Intent.ExtraSubject, subject);
                    }
                }
                if (url.Contains("body="))
                {
                    // Same extraction as the subject: the text after "body=" up to the next "&",
                    // decoded, or kept raw if decoding throws.
                    var body = url.Split(new string[] { "body=" }, StringSplitOptions.None)[1];
                    if (!string.IsNullOrEmpty(body))
                    {
                        body = body.Split(new string[] { "&" }, StringSplitOptions.None)[0];
                        try
                        {
                            body = URLDecoder.Decode(body, "UTF-8");
                        }
                        catch (Exception ex)
                        {
                            Config.Instance.LogInfo(ex.StackTrace);
                        }
                        intent.PutExtra(Intent.ExtraText, body);
                    }
                }

                try
                {
                    // With no activity to handle the intent, the ActivityNotFoundException is
                    // logged and nothing opens.
                    Activity.StartActivity(intent);
                }
                catch (ActivityNotFoundException ex)
                {
                    Config.PlatformInstance.LogDebug("Error ${0}", ex);
                }
            }
        }

        class RowWebView : WebView
        {
            PageSectionRow Row;

            public RowWebView(PageSectionRow row, Context context) : base(context)
            {
                Row = row;
            }

            protected override bool OverScrollBy(int deltaX, int deltaY, int scrollX, int scrollY, int scrollRangeX, int scrollRangeY, int maxOverScrollX, int maxOverScrollY, bool isTouchEvent)
            {
                // WebviewNoScroll rows return false here without calling the base method, so no
                // over-scroll is applied.
                if (Row.WebviewNoScroll)
                    return false;
                return base.OverScrollBy(deltaX, deltaY, scrollX, scrollY, scrollRangeX, scrollRangeY, maxOverScrollX, maxOverScrollY, isTouchEvent);
            }

        }
    }
}
