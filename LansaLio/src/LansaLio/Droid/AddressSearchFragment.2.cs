/*
 * Hosts the address search screen, which has a text field with live geocoded suggestions, a go
 * button, and a header whose link is built from the service's default address. After each text
 * change the field is geocoded, and a fresh AddressListAdapter is set on the UI thread. Picking a
 * suggestion or pressing go leads to Confirm. Confirm either confirms the address at once through
 * AddressSearch.ConfirmAddress or opens ConfirmationActivity with the result as JSON. Confirmation
 * and the action bar both cast the host activity to MainNavActivity.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using lansalio.net.Api;
using Lansalio.App;
using Android.Graphics;
using Core;
using Android.Support.V4.App;
using Android.Support.V7.App;
using System.Threading.Tasks;

namespace Lansalio.Droid {
	[Activity(NoHistory = false, 
    	ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation, 
        Label = "@string/app_name", 
		Theme = "@style/Theme.Lansalio.Search")]
	public class AddressSearchFragment : Android.Support.V4.App.Fragment {
		public AddressSearchFragment() {}
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
			return inflater.Inflate(Resource.Layout.AddressSearch, container, false);
		}

		public async override void OnActivityCreated(Bundle savedInstanceState) {
			base.OnActivityCreated(savedInstanceState);
            
            this.View.FindViewById<LinearLayout>(Resource.Id.search_zone).Visibility = Android.Views.ViewStates.Invisible;

            //show search zone
            var search_zone = this.View.FindViewById<LinearLayout>(Resource.Id.search_zone);
            search_zone.Visibility = Android.Views.ViewStates.Visible;
            // The one-second fade-in runs only on first creation; when state is restored, the zone
            // simply appears.
            if (savedInstanceState == null) {
                search_zone.StartAnimation(new Android.Views.Animations.AlphaAnimation(0, 1) { Duration = 1000 });
            }
            
            //background
            if (AppConfig.HAS_UNIQUE_BG) {
                var app_bg = this.View.FindViewById<ImageView>(Resource.Id.app_bg);
                app_bg.SetImageResource(Resource.Drawable.connect_01gray);
            }
            var geocoder = new Geocoder(Config.Instance);
            //autocomplete textView
            this.AutoComplete.AfterTextChanged += async delegate(object sender, Android.Text.AfterTextChangedEventArgs e) {
                var response = await geocoder.GeocodeAsync(this.AutoComplete.Text);
                if(response == null){
                    return;
                }
				// The activity is checked after the await because the fragment may have been
				// detached in the meantime, and it is checked again inside the UI-thread callback.
				var activity = this.Activity;
				if (activity == null) {
				    return;
				}
				activity.RunOnUiThread(()=> {
				    try {
				        if(this.Activity != null && this.AutoComplete != null && response != null){
				    			this.AutoComplete.Adapter = new AddressListAdapter(
						           this.Activity,
						            response.results
						        );
				        }
				    } catch (Exception ex){
				        Config.Instance.LogException("Error setting AutoComplete.Adapter", ex, Config.LogLevel.Critical);
				    }
				});
            };

            //header
            var what_is_lansalio_header = this.View.FindViewById<TextView>(Resource.Id.what_is_lansalio_header);
            var dflt_addr = Config.Instance.Service.default_address.ToBestLocale(Config.Instance);
            var netloc = "wastecity.example";
            // EscapeDataString percent-encodes the default address for the path; for example, "1
            // Main St" ends the link with 1%20Main%20St.
            var search_link = String.Format("{0}://{1}/search/{2}", "wastecityapp", netloc, System.Uri.EscapeDataString(dflt_addr));
            // The localized search_howto text receives both the link and the unescaped address,
            // and is then rendered as HTML.
            var header_html = t.loc(Resource.String.search_howto, search_link, dflt_addr);
            // LinkMovementMethod makes the links in the rendered HTML clickable.
            what_is_lansalio_header.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            what_is_lansalio_header.Focusable = true;
            what_is_lansalio_header.TextFormatted = Html.FromHtml(header_html);

			//autocompleteTextView
			this.AutoComplete.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e) {
				// The clicked position is resolved against whichever adapter is set at click time.
				var adapter = (AddressListAdapter)this.AutoComplete.Adapter;
				var item = adapter.GetAddressItem(e.Position);
				this.Confirm(item);
			};
			//go button
			var button =this.View.FindViewById<Button>(Resource.Id.go_button);
            button.Click += delegate(object o, EventArgs _) {
				this.Search(this.AutoComplete.Text);
            };
		
            await this.SetupActionBar(t.loc(Resource.String.search_title), "search");
		}

		public void Confirm(GeocodedResult result) {
			// Results flagged autoconfirm skip the confirmation screen.
			if (result.autoconfirm) {
				AddressSearch.ConfirmAddress(this.Activity as MainNavActivity, result);		
			} else {
				var intent = new Intent(this.Activity.ApplicationContext, typeof(ConfirmationActivity));
				intent.PutExtra("json", result.ToJson());
				this.StartActivity(intent);
			}
		}

		public void Search(string text) {
			// Empty input shows the search hint as a toast instead of starting a geocode.
			if (String.IsNullOrEmpty(text)) {
				Toast.MakeText(
					this.Activity,
					t.loc(Resource.String.search_hint),
					ToastLength.Long
				).Show();
				return;
			}
			AddressSearch.SearchAddress (
				this.Activity as MainNavActivity,
				text,
				result => this.Confirm (result)
			);
		}

		public AutoCompleteTextView AutoComplete {
			get {
				// Looked up through the host activity on every access, so it relies on the
				// fragment being attached.
				return this.Activity.FindViewById<AutoCompleteTextView>(Resource.Id.addr_edittext);
			}
		}

		protected virtual async Task SetupActionBar(string title, string icon = null) {
			var activity = this.Activity as MainNavActivity;
			activity.SetTitle(title);
			// The icon is set only when one is given; the title is always set.
			if (icon != null) {
				await activity.SetIconAsync(icon);
			}
		}
	}
}
