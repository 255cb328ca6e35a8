/*
 * Geocodes free-text address searches and turns a chosen result into the app's current place, or
 * into an error, redirection or feedback flow. SearchAddress shows a progress HUD, geocodes the
 * text and passes the first result to its callback. When nothing matches, it shows either a
 * network error or a prompt whose action opens the feedback page through ShowFeedbackDialog.
 * ConfirmAddress may replace Config.Instance.Service with the result's area, looks up the Place,
 * and then does one of three things: stores the place and returns to MainNavActivity, hands off to
 * ShowRedirection when another service covers the place, or shows an error. AddressListAdapter
 * shows geocoded results as plain text rows for an autocomplete list.
 */
using System;

using Android.App;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Net;

using Core;
using Lansalio.App;
using lansalio.net.Api;
using System.Linq;
using System.Collections.Generic;
using Org.Json;
using Newtonsoft.Json;
using Android.Views.InputMethods;

namespace Lansalio.Droid {
    public class AddressSearch {
		/// <summary>
		/// Being async void, this returns to its caller at the first await; the callback runs
		/// later, after the HUD has been hidden.
		/// </summary>
		public async static void SearchAddress(AppCompatActivity activity, string text, Action<GeocodedResult> callback) {
            // The HUD is posted to the UI thread.
            activity.RunOnUiThread(()=> Config.Instance.ShowProgressHUD(activity));

            var service = Config.Instance.Service;

            var geocoder = new Geocoder(Config.Instance);
            var response = await geocoder.GeocodeAsync(text);
			// A null response hides the progress HUD shown above and returns.
			if (response == null) {
				Config.Instance.HideHUD(activity, false);
				return;
			}

            Config.Instance.HideHUD(activity, false);

            // Only the first match is passed on; for example, three results for the same text give
            // the callback results[0], and the other two are dropped.
            if (response.results.Count > 0) {
                callback(response.results[0]);
            } else {
				// An empty result while offline is treated as a network failure rather than an
				// unknown address, and no report option is offered.
				if (!Config.Instance.Online) {
					Alert.ShowNetworkError(
						activity,
						Resource.String.alert_error_location_service_network
					);
					return;
				}
                Alert.ShowConfirmation(
                    activity,
                    t.loc(Resource.String.alert_title_problem),
                    t.loc(Resource.String.alert_desc_could_not_find_address),
                    () => {
                        // The report carries only the raw search text under the "Search Text" key.
                        var data = new Dictionary<string, string> {
                            { "Search Text", text }
                        };
                        ShowFeedbackDialog(activity, data);
                    },
                    t.loc(Resource.String.alert_btn_ok),
                    t.loc(Resource.String.alert_btn_report)
                );
            }
        }

        /// <summary>
        /// Hides any HUD still showing, then opens PageActivity on the "feedback_option_location"
        /// page with the dictionary serialized as JSON in "page_data"; for example, {"Search
        /// Text":"12 High St"}.
        /// </summary>
        public static void ShowFeedbackDialog(AppCompatActivity activity, Dictionary<string, string> data) {
            Config.Instance.HideHUD(activity, false);

            var intent = new Intent(activity.ApplicationContext, typeof(PageActivity));
            intent.PutExtra("page_name", "feedback_option_location");
            intent.PutExtra("page_data", JsonConvert.SerializeObject(data));
            activity.StartActivity(intent);
        }

        public async static void ConfirmAddress(AppCompatActivity activity, GeocodedResult address) {
            Config.Instance.ShowProgressHUD(activity);
            Config.Instance.TrackCheckpoint("ConfirmationActivity.ConfirmAddress");

            // error_msg holds a user-facing message and detailed_error holds an exception's text;
            // the address counts as confirmed only if both stay empty.
            var place = (Place)null;
            var error_msg = string.Empty;
            var detailed_error = string.Empty;
            try {
                // The service is reloaded only when the result names an area that differs from the
                // current one; a reloaded service stays in Config even if the lookup below then
                // fails.
                if (!String.IsNullOrEmpty(address.AreaId) && address.AreaId != Config.Instance.Service.area.id.ToString()) {
                    Config.Instance.Service = await Config.Instance.GetServiceAsync(address.AreaId, "waste");
                }
                var service = Config.Instance.Service;
                place = await Place.Lookup(address, Config.Instance);
                // For a place outside the current area, a service attached to the place leads to
                // redirection; without one, the message names the current area's title.
                if (!place.IsInArea(service.area)) {
                    if (place.service != null) {
                        Config.Instance.HideHUD(activity);
                        AddressSearch.ShowRedirection(activity, place);
                        // Returns after hiding the progress HUD.
                        return;
                    } else {
                        error_msg = t.loc(Resource.String.alert_address_is_not_in_area, service.area.title);
                    }
                } else {
                    // A place inside the area that is not viewable has no pickup zone; the zone
                    // description is added to the message when it is present.
                    if (!place.viewable) {
                        if (place.EmptyZoneDescription != null) {
                            error_msg = t.loc(Resource.String.alert_address_has_no_pickup_zone_with_desc, place.EmptyZoneDescription);
                        } else {
                            error_msg = t.loc(Resource.String.alert_address_has_no_pickup_zone);
                        }
                    }
                }
            } catch (Exception ex) {
                detailed_error = ex.Message;
            }

            Config.Instance.HideHUD(activity);
            // ClearTop with SingleTop brings an existing MainNavActivity forward and removes the
            // activities above it, instead of stacking a new instance.
            if (String.IsNullOrEmpty(error_msg) && String.IsNullOrEmpty(detailed_error)) {
                Config.Instance.Place = place;

                var intent = new Intent(activity.ApplicationContext, typeof(MainNavActivity));
                intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
                activity.StartActivity(intent);
            } else {
                var title = t.loc(Resource.String.alert_title_error);
                Alert.ShowConfirmation(
                    activity,
                    title,
                    (String.IsNullOrEmpty(error_msg) ? t.loc(Resource.String.alert_msg_address_not_found) : error_msg),
                    () => {
                        var data = new Dictionary<string, string> {
                            { "Search Text", address.formatted_address },
                            { "displayed_message", String.IsNullOrEmpty(error_msg) ? detailed_error : error_msg }
                        };
                        ShowFeedbackDialog(activity, data);
						// The stored place is cleared after the feedback page is opened.
						Config.Instance.Place = null;
                    },
                    t.loc(Resource.String.alert_error_location_service_network)
                );
            }
        }

		/// <summary>
		/// has_app chooses between two prompts: one opens a page built from the other area's name,
		/// and the other opens that service's signup page in the best locale, with this place's id
		/// attached.
		/// </summary>
		public static void ShowRedirection(AppCompatActivity activity, Place place) {
			if (place.service.area.has_app) {
				Alert.ShowConfirmation(
					activity,
					t.loc(Resource.String.alert_title_outside_area),
					t.loc(Resource.String.alert_desc_isnt_this_your_address_redirect_to_app, place.service.area.title),
					() => {
                        var uri = Android.Net.Uri.Parse(String.Format("https://vendor.example/app/{0}/android", place.service.area.name));
                        activity.StartActivity(new Intent(Intent.ActionView, uri));
					},
					t.loc(Resource.String.alert_btn_ok),
					t.loc(Resource.String.alert_btn_decline)
				);
			} else {
				Alert.ShowConfirmation(
					activity,
					t.loc(Resource.String.alert_title_outside_area),
					t.loc(Resource.String.alert_desc_isnt_this_your_address_online, place.service.area.title),
					() => {
                        var address = place.service.signup_url.ToBestLocale(Config.Instance);
                        var arg_place_id = place.Id;

                        // The place id rides in the URL fragment as "lansalio-place", so it is not
                        // sent in the request to the server.
                        var uri = Android.Net.Uri.Parse(String.Format("{0}#lansalio-place={1}", address, arg_place_id));
                        activity.StartActivity(new Intent(Intent.ActionView, uri));
					},
					t.loc(Resource.String.alert_btn_ok),
					t.loc(Resource.String.alert_btn_decline)
				);
			}
		}
    }

    /// <summary>
    /// The filter never narrows the list: PerformFiltering returns every current item, and
    /// PublishResults only refreshes. The suggestions shown are always the full list the adapter
    /// was built with.
    /// </summary>
    public class AddressListAdapter:ArrayAdapter,IFilterable {
        private List<GeocodedResult> addresses;
        private Filter filter;
        private Activity activity;

        public AddressListAdapter(Activity activity,List<GeocodedResult> addresses):base(activity, Android.Resource.Layout.SimpleListItem1,addresses) {
            this.activity = activity;
            this.addresses = addresses;
            
            this.filter = new AddressFilter(this);
        }

        public override int Count {
            get {
                // A null list counts as empty instead of throwing.
                return (addresses != null)?addresses.Count:0;
            }
        }
        
        /// <summary>
        /// Wraps the formatted address as a Java string for the platform list and for
        /// PerformFiltering; callers that need the full result use GetAddressItem.
        /// </summary>
        public override Java.Lang.Object GetItem(int position) {
            var address = this.GetAddressItem(position);
            return new Java.Lang.String(address.formatted_address);
        }

        public GeocodedResult GetAddressItem(int position) {
            return addresses[position];
        }
        public override View GetView(int position, View convertView, ViewGroup parent) {
            var address = addresses[position];

            // A recycled convertView is restyled each time, so the colour, padding and text are
            // set on every call, not only for new views.
            var view = convertView;
            if (view == null) { // no view to re-use, create new
                view = activity.LayoutInflater.Inflate(Android.Resource.Layout.SimpleListItem1, null);
            }

            var text = view.FindViewById<TextView>(Android.Resource.Id.Text1);
            text.SetTextColor(Android.Graphics.Color.Black);
            text.SetPadding(20, 20, 20, 20);
            text.Text = address.formatted_address;

            return view;
        }
        public override Filter Filter {
            get {
                return this.filter;
            }
        }

        private class AddressFilter : Filter {
            AddressListAdapter adapter; 
            public AddressFilter(AddressListAdapter adapter):base(){
                this.adapter = adapter;
            }
            protected override FilterResults PerformFiltering(Java.Lang.ICharSequence constraint) {
                var results = new Filter.FilterResults();
                var data = new Java.Lang.Object[this.adapter.Count];

                for (int i = 0; i < this.adapter.Count; i++) {
                    data[i] = this.adapter.GetItem(i);
                }
                results.Values = data;
                results.Count = this.adapter.Count;

                return results;
            }

            protected override void PublishResults (Java.Lang.ICharSequence constraint, Filter.FilterResults results) {
                this.adapter.NotifyDataSetChanged ();
            }
        }
	}
}
