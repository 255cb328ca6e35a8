/*
 * Shows one geocoded address on a map for the user to confirm or reject. The address arrives
 * either as JSON in the "json" extra or, when the activity is opened through its view link, is
 * looked up from the link's last path segment. In the lookup case a result flagged autoconfirm is
 * confirmed at once; otherwise it is stored and the map is redrawn. Each OnResume asks the map
 * fragment for its map, and OnMapReady centres on the stored address, adds a marker with a custom
 * info window and hooks the info-window tap.
 */
using System;

using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content.PM;

using Android.Support.V4.App;

using Android.Gms.Maps;
using Android.Gms.Maps.Model;

using Android.Content;
using Android.Net;
using Lansalio.App;
using Android.Views;
using Map = System.Collections.Generic.Dictionary<string, string>;
using Android.Support.V7.App;

namespace Lansalio.Droid
{
    [Activity (Label = "@string/menu__confirmation",
               Theme = "@style/Theme.Lansalio",
               Icon = "@drawable/area_icon_map_marker",
               ConfigurationChanges=ConfigChanges.Orientation)]
    [IntentFilter (new[] { Intent.ActionView },
        Categories=new[]{Intent.CategoryDefault, Intent.CategoryBrowsable},
        DataScheme="lansalioEldeRel",
        DataHost="elderel.lansalio.net",
        DataPathPrefix="/search"
    )]
    public class ConfirmationActivity : AppCompatActivity, IOnMapReadyCallback
    {
        // Address being confirmed; null until the extra is parsed or the lookup returns, and
        // OnMapReady draws nothing while it is null.
        GeocodedResult _address;
        // OnMapReady runs after every OnResume, so this flag stops a second tap handler from being
        // attached.
        bool _infoWindowClickHooked;
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            // Called after base.OnCreate and before SetContentView, because window features must
            // be requested before content is added.
            SupportRequestWindowFeature(WindowCompat.FeatureActionBar);
            Config.Instance.SetContext(this);

            // Commit is asynchronous, so the transaction runs after SetContentView has created the
            // Resource.Id.map container; OnResume finds the fragment again by the "map" tag.
            var mapFrag = new SupportMapFragment();
            var ft = SupportFragmentManager.BeginTransaction();
            ft.Add(Resource.Id.map, mapFrag, "map");
            ft.Commit();

            SetContentView(Resource.Layout.ConfirmAddress);

            // Add back button to action bar
           SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            Button okayBtn = (Button) FindViewById(Resource.Id.okay_btn);
            okayBtn.Click += (sender, args) => {
                AddressSearch.ConfirmAddress(this, _address);
            };
            Button wrongBtn = (Button) FindViewById(Resource.Id.wrong_place_btn);
            wrongBtn.Click += (sender, args) => {
                // The feedback text records the rejected address when Google Play is available,
                // otherwise only that it is missing; in both cases the stored Config place is
                // cleared afterwards.
                if (Config.Instance.GooglePlayAvailable) {
                    AddressSearch.ShowFeedbackDialog(this, new Map() {
                        {"Search Text", "Incorrect address: " + (_address != null ? _address.formatted_address : null)}
                    });
                } else {
                    AddressSearch.ShowFeedbackDialog(this, new Map() {
                        {"Search Text", "No Google Play"}
                    });
                }
                Config.Instance.Place = null;
            };

            // A JSON extra takes precedence over link data; with neither, _address stays null and
            // the map shows no marker.
            string json = this.Intent.GetStringExtra("json");
            if (!String.IsNullOrEmpty(json)) {
                _address = GeocodedResult.FromJson(json);
            } else if (this.Intent.Data != null) {
                // The link's last path segment is the search text, so a link ending in
                // /search/High Street searches for "High Street".
                AddressSearch.SearchAddress(this, this.Intent.Data.LastPathSegment, result => {
                    if (result.autoconfirm) {
                        AddressSearch.ConfirmAddress(this, result);
                    } else {
                        _address = result;
                        // Calling OnResume directly requests the map again, so OnMapReady can draw
                        // the result that just arrived.
                        OnResume();
                    }
                });
            }
            Config.Instance.TrackCheckpoint("ConfirmationActivity.OnCreate");
        }

        public override bool OnOptionsItemSelected (Android.Views.IMenuItem item)
        {
            switch (item.ItemId) {
                case Android.Resource.Id.Home:
                    // app icon in action bar clicked; go home
                    var intent = new Intent (this, typeof(MainNavActivity));
                    // NavigateUpTo returns to MainNavActivity and finishes this activity in the
                    // process.
                    NavUtils.NavigateUpTo (this, intent);
                    return true;

                default:
                    return base.OnOptionsItemSelected (item);
            }
        }

        protected override void OnPause()
        {
            base.OnPause ();
            // Hides any progress HUD so it is not left on screen after the user leaves.
            Config.Instance.HideHUD(this, true);
        }

        protected override void OnResume()
        {
            base.OnResume();
            SupportMapFragment map = (SupportMapFragment)SupportFragmentManager.FindFragmentByTag("map");
            // GetMapAsync hands the map to OnMapReady; repeating this on every resume redraws the
            // marker when the address has changed.
            map.GetMapAsync(this);
        }

        public void OnMapReady(GoogleMap googleMap)
        {
            // Without a map the OK button is disabled and the HUD hidden, so the address cannot be
            // confirmed from this screen.
            if (googleMap == null) {
                Button okayBtn = (Button) FindViewById(Resource.Id.okay_btn);
                okayBtn.Enabled = false;
                Config.Instance.HideHUD(this, true);
                return;
            }

            if (_address != null) {
                googleMap.SetInfoWindowAdapter(new ConfirmInfoWindow(this, _address));
                var coordinate = new LatLng(_address.location.lat, _address.location.lng);
                // Zoom level 18 shows street and building detail around the address.
                var update = CameraUpdateFactory.NewLatLngZoom(coordinate, 18);
                googleMap.MoveCamera(update);
                var markerOpts = new MarkerOptions();
                markerOpts.SetPosition(coordinate);
                markerOpts.SetTitle(Lansalio.App.t.loc(Lansalio.Droid.Resource.String.confirmation__title));
                markerOpts.SetSnippet(_address.formatted_address);
                // Clear removes the marker from an earlier call before the new one is added.
                googleMap.Clear();
                Marker marker = googleMap.AddMarker(markerOpts);
                // The info window opens at once, so the address panel shows without a tap.
                marker.ShowInfoWindow();
                // The handler is added once; tapping the info window confirms the
                // same way as the OK button.
                if (!_infoWindowClickHooked) {
                    _infoWindowClickHooked = true;
                    googleMap.InfoWindowClick += (object sender, GoogleMap.InfoWindowClickEventArgs e) => {
                        AddressSearch.ConfirmAddress(this, _address);
                    };
                }
            }
        }

        // Info-window adapter whose view is inflated once, holding the address text; returning
        // null from GetInfoWindow keeps the default window frame and uses GetInfoContents for the
        // view inside it.
        class ConfirmInfoWindow : Java.Lang.Object, GoogleMap.IInfoWindowAdapter {
            readonly View mContents;

            internal ConfirmInfoWindow (ConfirmationActivity parent, GeocodedResult address) {
                mContents = parent.LayoutInflater.Inflate (Resource.Layout.ConfirmAddressInfoWindow, null);
                TextView addressText = (TextView)mContents.FindViewById(Resource.Id.formatted_address);
                addressText.Text = address.formatted_address;
            }

            public View GetInfoWindow (Marker marker) {
                return null;
            }

            public View GetInfoContents (Marker marker) {
                return mContents;
            }
        }
    }
}
