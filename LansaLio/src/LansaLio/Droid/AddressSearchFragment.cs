/*
 * Lets the user enter a street address, lists address suggestions and passes a chosen or searched
 * address on to AddressSearch for confirmation. OnCreateView wires the input field to the list
 * adapter. Edits update the adapter's term, the editor action runs Search, and a row tap runs
 * Confirm. Search saves the text as default_address and sends it to AddressSearch, whose callback
 * also ends in Confirm. Both methods catch and log their exceptions with context. SetupActionBar
 * only works when the host activity is an RCActivity.
 */
using Android.App;
using Android.Content;
using Google.Android.Material.Dialog;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using Android.OS;
using Android.Widget;
using Google.Android.Material.SearchView;
using LansaLio.Shared;
using ActionBarDrawerToggle = AndroidX.AppCompat.App.ActionBarDrawerToggle;
using SearchView = Google.Android.Material.SearchView.SearchView;
using Android.Graphics;
using System.Threading.Tasks;
using System;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using System.Collections.Generic;
using AndroidX.Fragment.App;
using Android.Views;

namespace LansaLio.Droid
{
    [Activity(Label = "@string/app_name", Theme = "@style/Theme.LansaLio.Search", NoHistory = false, WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateHidden, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class AddressSearchFragment : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// The address bar of a search row: typed text gets the server's suggestions, a picked one
        /// is confirmed and the search key searches the text.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.row_search, container, false);
            view.FindViewById(Resource.Id.search_bar).Visibility = ViewStates.Visible;
            var field = view.FindViewById<EditText>(Resource.Id.searchbar_field);
            var list = view.FindViewById<ListView>(Resource.Id.address_listview);
            var adapter = new PageSearchListAdapter(Activity, PageSearchRowType.Address, null);
            list.Adapter = adapter;
            field.Hint = t.loc("placeholder__pageHeader");
            // The term is trimmed and reset on every edit, so the adapter always holds the current
            // text without surrounding spaces.
            field.AfterTextChanged += (s, e) => adapter.Term = field.Text.Trim();
            // Unlike the adapter term, the raw untrimmed text is what gets searched.
            field.EditorAction += (s, e) => Search(field.Text);
            // The tapped position indexes the adapter's own results, so a row maps straight to its
            // geocoded result.
            list.ItemClick += (s, e) => Confirm(adapter.GetGeocodedResult(e.Position));
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
        }
        public override void OnPause()
        {
            base.OnPause();
        }
        /// <summary>
        /// Being async void, callers cannot await it; the catch keeps a failed confirmation from
        /// escaping and logs it with the result's auto-confirm flag and parcel id.
        /// </summary>
        public async void Confirm(GeocodedResult result)
        {
            try
            {
                var a = this.Activity as RCActivity;
                // The example-address flag is cleared before confirming, so it stays false even if
                // the confirmation then throws.
                Config.PlatformInstance.SetBool("USING_EXAMPLE_ADDRESS", false);
                await AddressSearch.ConfirmAddress(a, result);
            }
            catch (Exception e)
            {
                var data = new Dictionary<string, string>();
                data.Add("auto_confirm", result.autoconfirm.ToString());
                data.Add("parcelId", result.ParcelId);
                Config.Instance.LogException("Error confirming street address", e, data);
            }
        }
        public void Search(string text)
        {
            try
            {
                // The text is saved before the empty check, so an empty entry still overwrites the
                // stored default address.
                Config.Instance.SetString("default_address", text);
                // Only null or empty counts here: a whitespace-only entry such as "  " is not
                // empty and goes on to SearchAddress.
                if (string.IsNullOrEmpty(text))
                {
                    Toast.MakeText(Activity, t.loc("search__enterAddress"), ToastLength.Long).Show();
                }
                else
                {
                    // A null activity is passed on as-is if the host is not an RCActivity; any
                    // result the search reports back is confirmed.
                    AddressSearch.SearchAddress(this.Activity as RCActivity, text, (GeocodedResult result) =>
                    {
                        this.Confirm(result);
                    });
                }
            }
            catch (Exception e)
            {
                var data = new Dictionary<string, string>();
                data.Add("address", text);
                Config.Instance.LogException("Error searching for street address", e, data);
            }
        }
        protected virtual async Task SetupActionBar(string title, string icon = null)
        {
            // The pattern match makes a non-null inside this branch; any other host falls through
            // to the exception.
            if (this.Activity is RCActivity a)
            {
                // The action bar is built from the app navigation only when missing, so the title
                // below always has one to go on.
                if (a?.SupportActionBar == null)
                {
                    a?.SetupActionBar(NavigationFactory.AppNavigation);
                }

                NavigationFactory.AppNavigation.SetTitle(a, title);
                if (NavigationFactory.AppNavigation.ShowAppIcon(a, "search"))
                {
                    // puts in the logo instead or app/page title.
                    a?.SupportActionBar?.SetIcon(Resource.Mipmap.icon);
                }
                else if (icon != null)
                {
                    // A custom icon is loaded only when the app icon is not shown and an icon name
                    // was given; otherwise none is set.
                    await a.SetIconAsync(icon);
                }
            }
            else
            {
                throw new Exception("Unable to find Main Navigation Activity");
            }
        }
    }
}
