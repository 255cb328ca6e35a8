/*
 * Declares the navigation contract used across the app. It has a drawer or tab mode, a layout id,
 * and operations to load navigation for a page, open a page or a row, return to the schedule,
 * handle back presses, select or query tabs, and set an activity's title, app icon and toolbar
 * accessibility focus. Many parameters are optional with defaults, such as an empty tab name or a
 * null next page.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LansaLio.Droid;

namespace LansaLio.Shared
{
    public enum NavigationMode
    {
        Drawer,
        Tab
    }
    public interface INavigation
    {
        NavigationMode NavigationMode { get; }

        int LayoutId { get; }

        Task LoadNavigation(Page page, string tabName = "", string nextpage = null);

        bool MenuItemSelected(int menuItemId);

        /// <summary>
        /// Only pageName is required. The icon, data, pushing and animate arguments default to null
        /// or false.
        /// </summary>
        void ShowNextPage(string pageName, string icon=null, Dictionary<string, string> data = null, bool pushing = false, bool animate = false);

        void ShowRow(PageSectionRow row);

        Task ReturnToSchedule(string tabName = "", string nextpage = null);

        bool OnBackPressed();

        void SelectTabByName(string pageName);

        string GetSelectedTab();

        bool ShowAppIcon(RCActivity activity, string pageIcon = null);

        void SetTitle(RCActivity activity, string title);

        void SetAccessibilityFocusOnToolbar(RCActivity activity);

        void SelectTab(int index);
    }
}
