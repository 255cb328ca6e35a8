/*
 * A page fragment used as the navigation drawer. Header and row items get drawer-specific layouts
 * through DrawerRowViewTypes. The options menu and SetListShown are overridden with empty bodies.
 * On first load it selects the first entry that has a Row, and icon setup goes to the hosting
 * RCActivity when there is one.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using LansaLio.Shared;
using System.Threading.Tasks;
using System;
using AndroidX.Core.App;
using AndroidX.Core.Graphics.Drawable;
using AndroidX.Fragment.App;

namespace LansaLio.Droid
{
	public class AppNavigationFragment : PageFragment
	{
		public AppNavigationFragment(string page_name) : base(page_name, true)
		{

		}

		public AppNavigationFragment() 
		{

		}

		public override PageRowViewTypes ViewTypes
		{
			get
			{
				return new DrawerRowViewTypes();
			}
		}

		public override string DefaultColor
		{
			get { return AppConfig.COLOR_MENU_CELL_TEXT; }
		}
		
		/// <summary>
		/// Overridden with an empty body, so calls to it do nothing in this fragment.
		/// </summary>
		public override void SetListShown(bool shown)
		{ }

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
		}

		protected override void OnFirstLoad()
		{
			base.OnFirstLoad();

			SelectFirstItem();
		}

		public void SelectFirstItem()
		{
			var activity = Activity as RCActivity;
			var adapter = ListAdapter as PageListAdapter;
			if (adapter == null) return;

			// Selects the first entry with a non-null Row; for example, if entries 0 and 1 have
			// none and entry 2 has one, index 2 is selected. A Search controller, or a host that
			// is not an RCActivity, ends the loop without showing the action bar. Either way only
			// one entry is selected.
			for (var index = 0; index < adapter.Count; index++)
			{
				var row = adapter[index].Row;
				if (row != null)
				{
					SelectItem(index);
					if (row.Controller == PageControllerType.Search || activity == null)
                    {
                       break;
                    }
                    activity.ShowActionBar();
                    return;
				}
			}
		}

		public override void OnListItemClick(ListView l, View v, int position, long id)
		{
			base.OnListItemClick(l, v, position, id);         
		}

		protected override async Task SetupActionBar(string title, string icon)
		{
			var activity = Activity as RCActivity;
			if (activity != null)
				await activity.SetIconAsync(icon, Page.Name);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			return false;
		}

		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{ }

		protected class DrawerRowViewTypes : PageRowViewTypes
		{
			public static PageRowViewType DrawerHeading = new PageRowViewType(0, Resource.Layout.drawer_list_header);
			public static PageRowViewType DrawerLink = new PageRowViewType(1, Resource.Layout.drawer_list_item);

			/// <summary>
			/// Count is 3, while this class defines types 0 and 1; display types other than Header
			/// and Row fall to base.ByRow.
			/// </summary>
			public override int Count
			{
				get
				{
					return 3;
				}
			}

			public override PageRowViewType ByRow(PageDisplayListItem item)
			{
				switch(item.Type)
				{
					case PageDisplayType.Header:
						return DrawerHeading;
					case PageDisplayType.Row:
						return DrawerLink;
				}
				return base.ByRow(item);
			}
		}
	}
}
