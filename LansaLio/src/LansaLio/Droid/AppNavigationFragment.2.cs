/*
 * Shows the navigation drawer as a PageFragment for the "app_navigation" page. Section rows use a
 * heading layout, and all other rows use menu-link rows on a black list. On first load it selects
 * the first entry that has a page row. Each click also closes the host MainNavActivity's drawer.
 * The fragment adds no options menu items and, for the action bar, sets only the icon and never
 * the title.
 */
using System;

using Android.App;
using Android.Content;
using Android.Support.V4.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using Core;
using lansalio.net.Api;
using Lansalio.App;
using System.Threading.Tasks;

namespace Lansalio.Droid {
    public class AppNavigationFragment : PageFragment {
        protected class DrawerRowViewTypes : PageRowViewTypes {
            public static PageRowViewType DrawerHeading = new PageRowViewType(0, Resource.Layout.LoadingMenuItem);
            public static PageRowViewType DrawerLink = new PageRowViewType(1, Resource.Layout.HamburgerMenuRow);
            public DrawerRowViewTypes():base() { }
            public override int Count {
                get {
                    return 3;
                }
            }

            /// <summary>
            /// A row with a Section becomes a heading, and every other row becomes a link.
            /// </summary>
            public override PageRowViewType ByRow(PageListRow row) {
                if (row.Section != null) {
                    return DrawerHeading;
                }
                return DrawerLink;
            }
        }

        /// <summary>
        /// A new DrawerRowViewTypes instance is returned on each access.
        /// </summary>
        protected override PageFragment.PageRowViewTypes ViewTypes {
            get {
                return new DrawerRowViewTypes();
            }
        }

        public AppNavigationFragment() : base("app_navigation", null, null) { 
        }

        public override string DefaultColor {
            get {
                return AppConfig.COLOR_MENU_CELL_TEXT;
            }
        }

        public override void SetListShown(bool shown) {
            
        }

        public override void OnActivityCreated(Bundle savedInstanceState) {
            base.OnActivityCreated(savedInstanceState);

            this.ListView.SetBackgroundResource(Resource.Color.black);
        }

        protected override void OnFirstLoad() {
            base.OnFirstLoad();

            // Select the first item
            this.SelectFirstItem();
        }

        /// <summary>
        /// Entries without a Row are skipped, and the loop stops after the first selection. The
        /// action bar is shown unless that row's controller is Search. With an empty adapter,
        /// nothing is selected.
        /// </summary>
        public void SelectFirstItem() {
            var activity = this.Activity as MainNavActivity;
            var adapter = this.ListAdapter as PageListAdapter;
            for (int i = 0; i < adapter.Count; i++) {
                var row = adapter[i].Row;
                if (row == null) {
                    continue;
                }

                this.SelectItem(i);
                if (row.controller != PageControllerType.Search) {
                    activity.ShowActionBar();
                }
                break;
            }
        }

        public override void OnListItemClick(ListView l, View v, int position, long id) {
            base.OnListItemClick(l, v, position, id);

            var activity = this.Activity as MainNavActivity;
            activity.CloseDrawer();
        }

        protected override async Task SetupActionBar(string title, string icon) {
            var activity = this.Activity as MainNavActivity;
            await activity.SetIconAsync(icon);
        }

        public override bool OnOptionsItemSelected(IMenuItem item) {
            // Returning false leaves the menu item to the platform's normal handling.
            return false;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) { }
    }
}
