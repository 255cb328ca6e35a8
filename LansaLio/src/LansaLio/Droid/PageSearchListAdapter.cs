/*
 * Supplies autocomplete suggestions for a search field, either geocoded addresses or PageSearch
 * page suggestions depending on the row type. Setting Term starts an asynchronous lookup whose
 * results replace the displayed list on the UI thread. The filter does no filtering of its own; it
 * reports the current list back so the dropdown shows whatever the last lookup produced. For
 * address searches, a parallel list of geocoded results lets callers recover the full result
 * behind a chosen row.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using LansaLio.Shared;

namespace LansaLio.Droid
{
	public class PageSearchListAdapter : ArrayAdapter, IFilterable

	{
		Activity activity;
		Filter filter;
		PageSearchRowType search_type;
		string page_set;
		string _term;
		List<PageSearch.SearchResult> pages = new List<PageSearch.SearchResult>();
		List<GeocodedResult> addresses;

		public PageSearchListAdapter(Activity activity, PageSearchRowType search_type, string page_set) : base(activity, Android.Resource.Layout.SimpleDropDownItem1Line)
		{
			this.activity = activity;
			this.search_type = search_type;
			this.page_set = page_set;
			this.filter = new PageFilter (this);
		}

		public string Term
		{
			set
			{
				_term = value;
				Update ();
			}

			get
			{
				return _term;
			}
		}

		public async void Update()
		{
			// Runs on every Term assignment; a null result leaves the previous suggestions in
			// place.
			// Address searches suggest geocoded addresses, shown by their formatted address.
			List<GeocodedResult> found = null;
			if (search_type == PageSearchRowType.Address) {
				// An empty or null term skips the geocoder and yields an empty list, which clears
				// the suggestions instead of keeping the old ones.
				var response = string.IsNullOrEmpty (_term) ? null : await new Geocoder (Config.Instance).GeocodeAsync (_term);
				found = response?.results ?? new List<GeocodedResult> ();
			}
			// found is non-null only for address searches, so it decides between the converted
			// geocoder results and the PageSearch call.
			var results = found != null
				? found.ConvertAll (a => new PageSearch.SearchResult { title = a.formatted_address })
				: await PageSearch.SuggestAsync(_term, search_type, page_set, Config.Instance, false);
			if (results != null) {
				activity.RunOnUiThread (() => {
					// Both lists are swapped together on the UI thread so row positions in pages
					// match indexes into addresses; for other search types addresses becomes null.
					pages = results;
					addresses = found;
					this.NotifyDataSetChanged ();
				});
			}
		}

		public override int Count { get { return pages.Count; } }

		public override Java.Lang.Object GetItem (int position) { return pages[position].title; }

		public string GetId (int position) { return pages[position].id; }

		/// <summary>
		/// The address suggested at position, or null when the list holds no addresses there.
		/// </summary>
		public GeocodedResult GetGeocodedResult (int position)
		{
			return addresses != null && position >= 0 && position < addresses.Count ? addresses[position] : null;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var item = pages[position];

			View view = convertView;
			if (view == null)
				view = activity.LayoutInflater.Inflate(global::Android.Resource.Layout.SimpleDropDownItem1Line, null);

			TextView textView = view.FindViewById<TextView>(global::Android.Resource.Id.Text1);
			textView.SetTextColor(Color.Black);
			textView.SetPadding (20, 20, 20, 20);
			textView.Text = item.title;
			return view;
		}

		public override Filter Filter { get { return filter; } }

		private class PageFilter : Filter
		{
			PageSearchListAdapter adapter;

			public PageFilter (PageSearchListAdapter adapter)
			{
				this.adapter = adapter;
			}

			protected override FilterResults PerformFiltering (Java.Lang.ICharSequence constraint)
			{
				var results = new FilterResults ();

				// The constraint is ignored; the adapter's current items are returned unchanged.
				var items = new Java.Lang.Object[adapter.Count];

				for (int i = 0; i < adapter.Count; i++) {
					items [i] = adapter.GetItem (i);
				}
				results.Values = items;

				results.Count = adapter.Count;
				return results;
			}

			protected override void PublishResults (Java.Lang.ICharSequence constraint, FilterResults results)
			{
				adapter.NotifyDataSetChanged ();
			}
		}
	}
}
