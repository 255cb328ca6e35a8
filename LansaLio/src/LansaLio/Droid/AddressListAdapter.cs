/*
 * Backs an autocomplete list with geocoded results. Each row shows a result's formatted_address,
 * and GetItem hands that same string to the widget. The filter does no narrowing: PerformFiltering
 * copies every current item whatever was typed, and PublishResults only asks the adapter to
 * redraw. What shows is therefore the contents of the list passed to the constructor, and Count
 * treats a null list as empty.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using LansaLio.Shared;
using Java.Lang;
using System.Linq;
using static LansaLio.Shared.t;
using Android.Content.Res;
using AndroidX.Core.Content;
using AndroidX.Core.App;

namespace LansaLio.Droid
{
	public class AddressListAdapter : ArrayAdapter, IFilterable
	{
		/// <summary>
		/// Held by reference and read by Count, GetAddressItem and GetView, so changes the owner
		/// makes to this list appear after the next NotifyDataSetChanged.
		/// </summary>
		readonly List<GeocodedResult> addresses;
		readonly Activity activity;
		readonly Filter filter;

		public AddressListAdapter(Activity activity, List<GeocodedResult> addresses) 
			: base(activity, Resource.Layout.autocomplete_item, Resource.Id.textview_autocomplete_item, addresses)
		{
			this.activity = activity;
			this.addresses = addresses;
			filter = new AddressFilter(this);
		}

		public override int Count
		{
			get
			{
				if (addresses == null)
					return 0;
				return addresses.Count;
			}
		}

		public override Filter Filter
		{
			get { return filter; }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// The widget receives the formatted_address string, not the result; callers needing
			// the full GeocodedResult use GetAddressItem.
			return GetAddressItem(position).formatted_address;
		}

		public GeocodedResult GetAddressItem(int position)
		{
			try
			{
				// Positions at or past the end fall through to return null. A negative position
				// reaches the indexer and throws; it is logged with the count and list contents,
				// and then also returns null.
				if(position < addresses.Count)
				{
					return addresses[position];
				}
			}
			catch(System.Exception ex)
			{
				var data = new Dictionary<string,string>{ { "position", position.ToString()}, { "addresses.Count", addresses.Count.ToString() }, { "addresses", string.Join(",", addresses)} };
				Config.Instance.LogException("Error AddressListAdapter.GetAddressItem", ex, data);
			}

			return null;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var address = addresses[position];
			// Reuses a recycled convertView when given one; otherwise inflates RowTextView without
			// attaching it to the parent.
			var view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.RowTextView, null);
			if(view != null)
			{
				var text = view.FindViewById<TextView>(Resource.Id.address);
				text.SetTextColor(Color.Black);
				text.SetPadding(20, 20, 20, 20);
				text.Text = address.formatted_address;
			}
			return view;
		}

		class AddressFilter : Filter
		{
			AddressListAdapter adapter;
			public AddressFilter(AddressListAdapter adapter)
			{
				this.adapter = adapter;
			}

			protected override FilterResults PerformFiltering(ICharSequence constraint)
			{
				var results = new FilterResults();

				if (adapter != null)
				{
					// The constraint is ignored. For example, with three results, all three
					// formatted addresses come back with Count 3 whatever was typed.
					var all = new Java.Lang.Object[adapter.Count];
					for (int i = 0; i < adapter.Count; i++)
						all[i] = adapter.GetItem(i);
					results.Values = all;
					results.Count = adapter.Count;
				}
				return results;
			}

			protected override void PublishResults(ICharSequence constraint, FilterResults results)
			{
				if (adapter != null)
				{
					adapter.NotifyDataSetChanged();
				}
			}
		}
	}
}
