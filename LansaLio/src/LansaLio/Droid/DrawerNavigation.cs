/*
 * Runs drawer-style navigation for an Android activity: the app navigation page is hosted as a
 * fragment in the left drawer, while pages, rows and special screens are swapped into the content
 * frame. LoadNavigation must run first, because it finds the drawer views and builds the toggle
 * that DrawerOpen, ToggleDrawerState, MenuItemSelected and OnBackPressed rely on. ShowNextPage and
 * ShowRow both end in ShowFragment, which uses the shared _emptyStack flag to decide back-stack
 * handling. The tab members do nothing because drawer mode has no tabs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views.Accessibility;
using AndroidX.AppCompat.App;
using AndroidX.DrawerLayout.Widget;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;
using LansaLio.Shared;

namespace LansaLio.Droid
{
    public class DrawerNavigation : INavigation
    {
        /// <summary>
        /// Null when the context passed to the constructor is not an RCActivity; every fragment and
        /// view lookup goes through it.
        /// </summary>
        private readonly RCActivity _navigationActivity;

        private DrawerLayout _navigationDrawer;
        private ActionBarDrawerToggle _actionBarDrawerToggle;
        private FrameLayout _drawerList;

        /// <summary>
        /// True until the first fragment is shown, so that first page gets no back-stack entry and
        /// back cannot return to an empty content frame.
        /// </summary>
        private bool _emptyStack = true;

        public DrawerNavigation(Context context)
        {
            _navigationActivity = context as RCActivity;
        }

        public ActionBarDrawerToggle ActionBarDrawerToggle => _actionBarDrawerToggle;

        public NavigationMode NavigationMode => NavigationMode.Drawer;

        public int LayoutId => Resource.Layout.navigation_drawer;

        public Task LoadNavigation(Page page, string tabName = "", string nextpage = null)
        {
            var navigationPageName = Config.Instance.Service.AppNavigationPage;
            // Looks the fragment up by its tag first, so a fragment the manager already holds is
            // reused and only one navigation fragment sits in the drawer.
            var navigationFragment = (PageFragment)_navigationActivity.SupportFragmentManager.FindFragmentByTag(navigationPageName);
            if (navigationFragment == null)
            {
                navigationFragment = new AppNavigationFragment(navigationPageName);

                // CommitAllowingStateLoss lets the commit run even after the activity saved its
                // state, accepting that the change may be lost on restore.
                _navigationActivity
                    .SupportFragmentManager
                    .BeginTransaction()
                    .Replace(Resource.Id.left_drawer, navigationFragment, navigationPageName)
                    .CommitAllowingStateLoss();
            }

            _navigationDrawer = _navigationActivity.FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            _drawerList = _navigationActivity.FindViewById<FrameLayout>(Resource.Id.left_drawer);

            // Without a drawer_layout view no toggle is built and DrawerOpen stays false, so
            // toggling and back handling do nothing.
            if (_navigationDrawer != null)
            {
                _navigationDrawer.SetDrawerShadow(Resource.Drawable.drawer_shadow_custom, (int)GravityFlags.Start);
                _actionBarDrawerToggle = new ActionBarDrawerToggle(
                    _navigationActivity,
                    _navigationDrawer,
                    Resource.String.android__openNavigationDrawer,
                    Resource.String.android__closeNavigationDrawer);

                // SyncState matches the drawer indicator to the current open or closed state;
                // registering the toggle as a listener keeps it matched as the drawer slides.
                _actionBarDrawerToggle.SyncState();
                _navigationDrawer.AddDrawerListener(_actionBarDrawerToggle);
            }
            if (!string.IsNullOrEmpty(nextpage))
            {
                ShowNextPage(nextpage);
            }
            return Task.CompletedTask;
        }

        public void ShowNextPage(string pageName, string icon = null, Dictionary<string, string> data = null, bool pushing = false, bool animate = false)
        {
            // Two fragment names map to dedicated fragments; any other name becomes a
            // PageFragment.
            if (pageName == FragmentName.AddressSearch)
            {
                this.ShowFragment(new AddressSearchFragment());
                return;
            }
            if (pageName == FragmentName.DevSettings)
            {
                this.ShowFragment(new DevSettingsFragment());
                return;
            }

            // Values are boxed to object to fit the PageFragment dictionary; null data stays null.
            var newFragment = new PageFragment(pageName, true, icon, data?.ToDictionary(d => d.Key, d => (object)d.Value), false);

            ShowFragment(newFragment);
        }

        public void ShowRow(PageSectionRow row)
        {
            var rowFragment = new RowWebViewFragment
            {
                Row = row
            };

            SetTitle(_navigationActivity, row.Label);

            ShowFragment(rowFragment);
        }

        private void ShowFragment(Fragment fragment)
        {
            var pageFragment = fragment as PageFragment;
            // Showing Schedule resets navigation: the inclusive pop with a null name clears every
            // entry, and the Schedule transaction is not pushed, so with three entries stacked the
            // count drops to zero and back leaves Schedule.
            var returnToSchedule = pageFragment?.PageName == FragmentName.Schedule;
            if (returnToSchedule && _navigationActivity.SupportFragmentManager.BackStackEntryCount > 0)
            {
                _navigationActivity.SupportFragmentManager.PopBackStackImmediate(null, (int)global::Android.App.PopBackStackFlags.Inclusive);
            }

            var ts = _navigationActivity.SupportFragmentManager.BeginTransaction();
            ts.Replace(Resource.Id.content_frame, fragment);

            // The very first fragment is never pushed, even if it is Schedule; every later one is
            // pushed unless it is Schedule.
            if (_emptyStack)
            {
                _emptyStack = false;
            }
            else if (!returnToSchedule)
            {
                ts.AddToBackStack(null);
            }

            ts.CommitAllowingStateLoss();
        }

        /// <summary>
        /// False before LoadNavigation has found a drawer.
        /// </summary>
        public bool DrawerOpen => _navigationDrawer != null && _navigationDrawer.IsDrawerOpen(_drawerList);

        /// <summary>
        /// Drawer mode never shows an app icon, so this always reports false.
        /// </summary>
        public bool ShowAppIcon(RCActivity currentActivity, string pageIcon = null)
        {
            return false;
        }

        public void ToggleDrawerState()
        {
            if (DrawerOpen)
            {
                _navigationDrawer?.CloseDrawer(_drawerList);
            }
            else
            {
                _navigationDrawer?.OpenDrawer(_drawerList);
            }
        }

        public bool MenuItemSelected(int menuItemId)
        {
            // Android's Home id is the action bar's home button, which the drawer toggle shows as
            // its menu indicator.
            if (menuItemId == global::Android.Resource.Id.Home)
            {
                ToggleDrawerState();
                return true;
            }
            return false;
        }

        public void SetTitle(RCActivity activity, string title)
        {
            if (activity?.SupportActionBar != null)
            {
                activity.SupportActionBar.Title = !string.IsNullOrEmpty(title) ? title : "";
            }
        }

        /// <summary>
        /// A null icon leaves the action bar icon unchanged.
        /// </summary>
        public async Task SetActionBarIconAsync(RCActivity activity, string icon)
        {
            if (icon != null)
            {
                await activity.SetIconAsync(icon);
            }
        }

        /// <summary>
        /// True means closing the drawer consumed the back press; false lets the caller handle it.
        /// </summary>
        public bool OnBackPressed()
        {
            if (DrawerOpen)
            {
                ToggleDrawerState();
                return true;
            }
            return false;
        }

        public Task ReturnToSchedule(string tabName = "", string nextpage = null)
        {
            // RefreshAsync is not awaited, so the navigation menu may finish refreshing after this
            // method returns.
            var navigationFragment = _navigationActivity.SupportFragmentManager.FindFragmentByTag(Config.Instance.Service.AppNavigationPage);
            if (navigationFragment != null)
            {
                (navigationFragment as AppNavigationFragment)?.RefreshAsync(true, false);
            }
            if (!string.IsNullOrEmpty(nextpage))
            {
                ShowNextPage(nextpage);
            }
            return Task.FromResult(0);
        }

        /// <summary>
        /// The drawer has no tabs: selecting one does nothing and none is selected.
        /// </summary>
        public void SelectTabByName(string pageName)
        {
        }

        /// <summary>
        /// Index selection is ignored for the same reason.
        /// </summary>
        public void SelectTab(int index)
        {
        }

        public string GetSelectedTab()
        {
            return "";
        }

        public void SetAccessibilityFocusOnToolbar(RCActivity activity)
        {
            // Sends a focus event to the toolbar so accessibility services move focus there;
            // nothing happens if the activity or toolbar is missing.
            activity?.FindViewById(Resource.Id.toolbar1)?.SendAccessibilityEvent(EventTypes.Focused);
        }
    }
}
