/*
 * Shows a page section row's href in a web view. RowWebViewActivity parses the row from the
 * intent's "json" extra, shows or hides the action bar by its webview mode, and puts a
 * RowWebViewFragment into the content area. The fragment builds its RowWebView in OnCreateView,
 * then in OnActivityCreated either loads the URL with a client attached or restores saved state.
 * After each page finishes, the client runs the row's optional JavaScript and scrolls no-scroll
 * rows to the bottom, while the view refuses overscroll for those rows.
 */
using System;
using System.Runtime.CompilerServices;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Webkit;
using Lansalio.App;

namespace Lansalio.Droid
{
    public class RowWebViewFragment : Fragment
    {
        public PageSectionRow Row { get; set; }
        private RowWebView WebView;

        public RowWebViewFragment()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Retaining keeps this object, with the Row the activity assigned, across
            // configuration changes instead of rebuilding it through the empty constructor.
            RetainInstance = true;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // load webview
            WebView.Settings.JavaScriptEnabled = true;
            WebView.Settings.SetSupportZoom(false);
            // A null bundle means a fresh start, so the row's URL is loaded; otherwise the state
            // written by OnSaveInstanceState is restored.
            if (savedInstanceState == null)
            {
                WebView.LoadUrl(Row.href);
                WebView.SetWebViewClient(new RowWebViewClient(Row, WebView));
            }
            else
            {
                WebView.RestoreState(savedInstanceState);
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Writes the web view's state into the bundle that OnActivityCreated reads back.
            WebView.SaveState(outState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The view is stored in the field here so OnActivityCreated, which runs afterwards,
            // can configure it.
            return WebView = new RowWebView(Row, Activity.ApplicationContext);
        }

        private class RowWebViewClient : WebViewClient
        {
            PageSectionRow Row;
            WebView WV;

            public RowWebViewClient(PageSectionRow row, WebView wv)
            {
                Row = row;
                WV = wv;
            }

            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);

                // Runs after every finished load, including later navigations, not only the first
                // page.
                if (!String.IsNullOrEmpty(Row.webview_exec_js))
                {
                    WV.EvaluateJavascript(Row.webview_exec_js, null);
                }

                // crazy hack to fix running over the "contentHeight" limit of WebView
                if (Row.webview_noscroll)
                    view.ScrollTo(0, view.ContentHeight);
            }
        }

        class RowWebView : WebView
        {
            PageSectionRow Row;

            public RowWebView(PageSectionRow row, Android.Content.Context context) : base(context)
            {
                Row = row;
            }

            protected override bool OverScrollBy(int deltaX, int deltaY, int scrollX, int scrollY, int scrollRangeX, int scrollRangeY, int maxOverScrollX, int maxOverScrollY, bool isTouchEvent)
            {
                // For no-scroll rows the base handler is skipped and false is returned.
                if (Row.webview_noscroll)
                    return false;

                return base.OverScrollBy(deltaX, deltaY, scrollX, scrollY, scrollRangeX, scrollRangeY, maxOverScrollX, maxOverScrollY, isTouchEvent);
            }
        }
    }

    [Android.App.Activity(Label = "@string/menu__confirmation", Icon = "@drawable/area_icon_map_marker", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation, Theme = "@style/Theme.Lansalio")]
    public class RowWebViewActivity : RCActivity
    {
        protected async override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SupportRequestWindowFeature((int)Android.Views.WindowFeatures.ActionBar);
            Config.Instance.SetContext(this);

            // Callers must place the row's JSON in the "json" extra before starting this activity.
            var Row = PageSectionRow.FromJson(Intent.GetStringExtra("json"));

            // Fullscreen hides the bar; every other mode shows the optional icon and title with an
            // up button.
            if (Row.webview_mode == Lansalio.App.PageRowWebviewMode.Fullscreen)
            {
                ActionBar.Hide();
            }
            else
            {

                if (!String.IsNullOrEmpty(Row.icon))
                {
                    // Because OnCreate is async void, Android regains control at this await; the
                    // title, fragment and the rest run only once the icon bitmap is ready.
                    await SetIconAsync(Row.icon);
                }

                if (!String.IsNullOrEmpty(Row.label))
                {
                    SupportActionBar.Title = Row.label;
                }

                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            }

            RowWebViewFragment frag = new RowWebViewFragment() { Row = Row };

            // add fragment
            var fTransaction = SupportFragmentManager.BeginTransaction();
            // Replace puts the fragment into the window's content view, dropping any fragment
            // already there.
            fTransaction.Replace(Android.Resource.Id.Content, frag);
            // Commits even if the activity's state has already been saved, which can happen since
            // this runs after an await.
            fTransaction.CommitAllowingStateLoss();

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // handle the left-click for the back-button
            if (item.ItemId == 16908332)
            {
                // Finishing ends this activity and returns to whatever started it.
                Finish();
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
