using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using Android.Views;
using Android.Views.Accessibility;
using Android.Widget;
using AndroidX.ViewPager2.Widget;
using Google.Android.Material.Tabs;
using LansaLio.Shared;
using Newtonsoft.Json;

namespace LansaLio.Droid
{
    /// <summary>
    /// Tab-mode navigation: the rows of the navigation page are tabs over a ViewPager2; any other
    /// page opens on top of them in a PageActivity, and Back returns to the tabs.
    /// </summary>
    public class TabNavigation : INavigation
    {
        private readonly RCActivity _navigationActivity;
        private TabLayout _tabs;
        private ViewPager2 _viewPager;
        private ViewPagerAdapter _adapter;

        public TabNavigation(Context context)
        {
            _navigationActivity = context as RCActivity;
        }

        public NavigationMode NavigationMode => NavigationMode.Tab;

        public int LayoutId => Resource.Layout.tab_layout;

        public Task LoadNavigation(Page page, string tabName = "", string nextpage = null)
        {
            // The toolbar is taken first, so tab titles have somewhere to go.
            _navigationActivity.SetupActionBar(this);
            _tabs = _navigationActivity.FindViewById<TabLayout>(Resource.Id.tabs);
            _viewPager = _navigationActivity.FindViewById<ViewPager2>(Resource.Id.viewpager);
            // Only rows that name a page can be a tab.
            _adapter = new ViewPagerAdapter(_navigationActivity, page.Sections.SelectMany(s => s.Rows).Where(r => !string.IsNullOrEmpty(r.Page)).ToList());
            _viewPager.Adapter = _adapter;
            _viewPager.RegisterOnPageChangeCallback(new PageChangeCallback(this));

            _tabs.SetBackgroundColor(Android.Graphics.Color.ParseColor(Icon.RGBStringToHex(AppConfig.COLOR_TAB_BACKGROUND)));
            _tabs.TabSelected += (s, e) =>
            {
                if (_viewPager.CurrentItem != e.Tab.Position)
                {
                    _viewPager.SetCurrentItem(e.Tab.Position, false);
                }
                SetTitle(_navigationActivity, _adapter.Rows[e.Tab.Position].Label);
                PaintTabs();
            };
            foreach (var row in _adapter.Rows)
            {
                var view = _navigationActivity.LayoutInflater.Inflate(Resource.Layout.navigation_tab, null);
                view.FindViewById<TextView>(Resource.Id.nav_label).Text = row.Label;
                view.FindViewById(Resource.Id.nav_tab).ContentDescription = row.Label;
                _tabs.AddTab(_tabs.NewTab().SetCustomView(view));
            }

            SelectTabByName(tabName);
            PaintTabs();
            if (!string.IsNullOrEmpty(nextpage))
            {
                ShowNextPage(nextpage);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Labels and icons take the selected colour on the selected tab and the unselected one on
        /// the others.
        /// </summary>
        private async void PaintTabs()
        {
            for (var i = 0; i < _tabs.TabCount; i++)
            {
                var view = _tabs.GetTabAt(i).CustomView;
                var row = _adapter.Rows[i];
                var color = i == _viewPager.CurrentItem ? AppConfig.COLOR_TAB_SELECTED : AppConfig.COLOR_TAB_UNSELECTED;
                view.FindViewById<TextView>(Resource.Id.nav_label).SetTextColor(Android.Graphics.Color.ParseColor(Icon.RGBStringToHex(color)));
                if (row.Icon != null)
                {
                    var iconName = Regex.Replace(row.Icon, ":rgb(.+)$", "") + ":rgb(" + color + ")";
                    var bitmap = await Icon.FromName(iconName, _navigationActivity.Resources.DisplayMetrics.Density).GetBitmapAsync();
                    view.FindViewById<ImageView>(Resource.Id.nav_icon).SetImageBitmap(bitmap);
                }
            }
        }

        private class PageChangeCallback : ViewPager2.OnPageChangeCallback
        {
            private readonly TabNavigation _navigation;

            public PageChangeCallback(TabNavigation navigation)
            {
                _navigation = navigation;
            }

            /// <summary>
            /// A page chosen in code (PageFragment moves the pager to a row's tab) selects its tab.
            /// </summary>
            public override void OnPageSelected(int position)
            {
                if (_navigation._tabs.SelectedTabPosition != position)
                {
                    _navigation._tabs.GetTabAt(position)?.Select();
                }
            }
        }

        public void ShowNextPage(string pageName, string icon = null, Dictionary<string, string> data = null, bool pushing = false, bool animate = false)
        {
            if (pageName == FragmentName.AddressSearch || pageName == FragmentName.DevSettings)
            {
                AndroidX.Fragment.App.Fragment fragment = pageName == FragmentName.AddressSearch ? new AddressSearchFragment() : new DevSettingsFragment();
                _navigationActivity.SupportFragmentManager.BeginTransaction()
                    .Replace(Android.Resource.Id.Content, fragment)
                    .AddToBackStack(null)
                    .CommitAllowingStateLoss();
                return;
            }

            var intent = new Intent(_navigationActivity, typeof(PageActivity));
            intent.PutExtra(PageArgs.Name, pageName);
            if (data != null)
            {
                intent.PutExtra(PageArgs.Data, JsonConvert.SerializeObject(data));
            }
            _navigationActivity.StartActivity(intent);
        }

        public void ShowRow(PageSectionRow row)
        {
            var intent = new Intent(_navigationActivity, typeof(RowWebViewActivity));
            intent.PutExtra("json", row.ToJson());
            intent.PutExtra("tabSelectedName", GetSelectedTab());
            _navigationActivity.StartActivity(intent);
        }

        /// <summary>
        /// Starts the tabs anew over everything opened on top of them, on the tab named (the first
        /// when none is), then opens nextpage if given.
        /// </summary>
        public Task ReturnToSchedule(string tabName = "", string nextpage = null)
        {
            var intent = new Intent(_navigationActivity, typeof(MainNavActivity));
            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
            intent.PutExtra("tabSelectedName", tabName);
            intent.PutExtra(PageArgs.Name, nextpage);
            _navigationActivity.StartActivity(intent);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Tabs hold nothing to close, so Back is left to the activity.
        /// </summary>
        public bool OnBackPressed()
        {
            return false;
        }

        /// <summary>
        /// Tabs add no menu items; the back arrow is left to the activity.
        /// </summary>
        public bool MenuItemSelected(int menuItemId)
        {
            return false;
        }

        /// <summary>
        /// An unknown or empty name selects the first tab.
        /// </summary>
        public void SelectTabByName(string pageName)
        {
            SelectTab(System.Math.Max(0, _adapter?.Rows.FindIndex(r => r.Page == pageName) ?? 0));
        }

        public string GetSelectedTab()
        {
            return _adapter != null && _adapter.ItemCount > 0 ? _adapter.Rows[_viewPager.CurrentItem].Page : "";
        }

        public void SelectTab(int index)
        {
            if (_adapter == null || index >= _adapter.ItemCount)
            {
                return;
            }
            _viewPager.SetCurrentItem(index, false);
            _tabs.GetTabAt(index)?.Select();
        }

        /// <summary>
        /// The tab bar carries the page icons, so the action bar keeps the app's own icon.
        /// </summary>
        public bool ShowAppIcon(RCActivity activity, string pageIcon = null)
        {
            return true;
        }

        public void SetTitle(RCActivity activity, string title)
        {
            if (activity?.SupportActionBar != null)
            {
                activity.SetTitle(title);
            }
        }

        public void SetAccessibilityFocusOnToolbar(RCActivity activity)
        {
            activity?.FindViewById(Resource.Id.toolbar1)?.SendAccessibilityEvent(EventTypes.Focused);
        }
    }
}
