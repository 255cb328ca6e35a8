/*
 * Shows a geocoded address on a map so the user can confirm it before going on. The address comes
 * either as JSON in the "json" intent extra or, for links matching the intent filter, from a
 * search on the last path segment of the link; a search result flagged autoconfirm is confirmed at
 * once without showing the map. OnCreate adds the map fragment under the tag "map", OnResume asks
 * that fragment for the map, and OnMapReady centres on the address with a marker. Tapping the
 * marker's info window or the confirm button passes the address to AddressSearch.ConfirmAddress,
 * while the cant-find button opens a feedback dialog and clears the shared place.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.App;
using AndroidX.Core.App;
using Android.Views;
using Android.Widget;
using Android.Gms.Common;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using LansaLio.Shared;

namespace LansaLio.Droid
{
    [Activity(Label = "@string/menu__confirmation",
              ConfigurationChanges = ConfigChanges.Orientation,
              Theme = "@style/Theme.LansaLio",
              Icon = "@drawable/area_icon_map_marker")]
    [IntentFilter(new[] { Intent.ActionView },
                  Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
                  DataScheme = "lansalioDistrictofDraraliaBC",
                  DataHost = "districtofdraraliabc.lansalio.net",
                  DataPathPrefix = "/search")]
    public class ConfirmationActivity : AppCompatActivity, IOnMapReadyCallback
    {
        // Null until the JSON is parsed or the search callback supplies a result; OnMapReady draws
        // nothing while it or its location is null.
        private GeocodedResult _address;
        private bool _actionBarVisible = false;

        // The Up arrow navigates up to MainNavActivity; every other item goes to the base handler.
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Intent intent = new Intent(this, typeof(MainNavActivity));
                    NavUtils.NavigateUpTo(this, intent);
                    return true;

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        // Reached through GetMapAsync in OnResume, so it can run more than once for one activity.
        // A null map disables the confirm button and hides the HUD instead of drawing.
        public void OnMapReady(GoogleMap googleMap)
        {
            if (googleMap == null)
            {
                FindViewById<Button>(Resource.Id.confirm_button).Enabled = false;
                Config.Instance.HideHUD(this);
            }
            else
            {
                // Add a marker for Home and move the camera
                if (_address != null && _address.location != null)
                {

                    try
                    {
                        googleMap.SetInfoWindowAdapter(new ConfirmInfoWindow(this, _address));
                        LatLng home = new LatLng(_address.location.lat, _address.location.lng);
                        // Zoom level 18 shows the address at close street level.
                        CameraUpdate camera = CameraUpdateFactory.NewLatLngZoom(home, 18);
                        googleMap.MoveCamera(camera);

                        MarkerOptions marker = new MarkerOptions();
                        marker.SetPosition(home);
                        marker.SetTitle(t.loc("confirm__pleaseConfirm"));
                        marker.SetSnippet(_address.formatted_address);
                        // Clearing first removes a marker left by an earlier call, so only one
                        // marker is on the map.
                        googleMap.Clear();
                        googleMap.AddMarker(marker).ShowInfoWindow();

                        // Tapping the info window confirms just like the confirm button. The
                        // handler is detached before it is attached, so it runs once per tap.
                        googleMap.InfoWindowClick -= OnInfoWindowClick;
                        googleMap.InfoWindowClick += OnInfoWindowClick;
                    }
                    catch (Exception ex)
                    {
                        // A failure while drawing is logged with the coordinates and formatted
                        // address instead of being thrown.
                        Config.Instance.LogException("Error occurred loading map", ex, new Dictionary<string, string>{
                            { "_address.location.lat", _address.location.lat.ToString()},
                            { "_address.location.lng", _address.location.lng.ToString()},
                            { "_address.formatted_address", _address.formatted_address}
                        });
                    }
                }
            }
        }

        private void OnInfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs e)
        {
            AddressSearch.ConfirmAddress(this, _address);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Config.Instance.SetContext(this);

            // OnResume finds this fragment by the "map" tag. Commit is asynchronous, so the
            // transaction runs after SetContentView below has created the mapFragment container.
            var mapFrag = new SupportMapFragment();
            var ft = SupportFragmentManager.BeginTransaction();
            ft.Add(Resource.Id.mapFragment, mapFrag, "map");
            ft.Commit();

            SetContentView(Resource.Layout.confirmation);

            // When the theme gives no action bar, the layout's toolbar is installed as one.
            if (SupportActionBar == null)
            {
                SetupActionBar();
            }

            SupportActionBar?.SetDisplayHomeAsUpEnabled(true);

            string json = Intent.GetStringExtra("json");

            try
            {
                if (!string.IsNullOrEmpty(json))
                {
                    _address = GeocodedResult.FromJson(json);

                    SetupButtonHandlers();
                }
                else if (Intent.Data != null)
                {
                    // If the search result is not autoconfirm, it is stored and OnResume is called
                    // again so the map is requested anew and redrawn now that the address is set.
                    // The buttons get their handlers only once an address exists, so with neither
                    // a JSON extra nor link data they do nothing.
                    AddressSearch.SearchAddress(this, Intent.Data.LastPathSegment, (GeocodedResult result) =>
                        {
                            if (result.autoconfirm)
                            {
                                AddressSearch.ConfirmAddress(this, result);
                            }
                            else
                            {
                                _address = result;
                                OnResume();

                                SetupButtonHandlers();
                            }
                        });
                }
            }
            catch (Exception ex)
            {
                Config.Instance.LogException("Error occurred confirming address", ex);
            }
        }


        protected override void OnPause()
        {
            base.OnPause();
            // The HUD is hidden whenever the activity leaves the foreground.
            Config.Instance.HideHUD(this);
        }

        protected override void OnResume()
        {
            base.OnResume();
            var mapFrag = (SupportMapFragment)SupportFragmentManager.FindFragmentByTag("map");
            mapFrag.GetMapAsync(this);
        }

        // Each call adds another handler to each button. OnCreate calls it on only one of its two
        // branches, so it runs at most once per creation.
        void SetupButtonHandlers()
        {
            Button confirmBtn = FindViewById<Button>(Resource.Id.confirm_button);
            confirmBtn.Click += (e, l) =>
            {
                AddressSearch.ConfirmAddress(this, _address);
            };
            FindViewById<Button>(Resource.Id.cantFindBtn).Click += (e, l) =>
            {
                // Without Google Play the feedback carries a fixed message instead of the address.
                if (Config.Instance.GooglePlayAvailable == true)
                {
                    AddressSearch.ShowFeedbackDialog(this, new Dictionary<string, string>{
                        { "Search Text", "Incorrect address: " + _address.formatted_address}
                    });
                }
                else
                {
                    AddressSearch.ShowFeedbackDialog(this, new Dictionary<string, string>{
                        { "Search Text", "No Google Play"}
                    });
                }

                // After feedback the shared selected place is cleared.
                Config.Instance.Place = null;
            };

            Config.Instance.TrackCheckpoint("ConfirmationActivity.OnCreate");

        }

        // GetInfoWindow returning null keeps the default window frame, and GetInfoContents fills
        // it with a view inflated once, in the constructor, holding the formatted address.
        private class ConfirmInfoWindow : Java.Lang.Object, GoogleMap.IInfoWindowAdapter
        {
            private readonly View mContents;
            internal ConfirmInfoWindow(ConfirmationActivity parent, GeocodedResult address)
            {
                mContents = parent.LayoutInflater.Inflate(Resource.Layout.confirm_info_window, null);
                mContents.FindViewById<TextView>(Resource.Id.textView1).Text = address.formatted_address;
            }

            public View GetInfoWindow(Marker marker)
            {
                return null;
            }

            public View GetInfoContents(Marker marker)
            {
                return mContents;
            }
        }

        public bool ActionBarVisible
        {
            get { return _actionBarVisible; }
        }

        // The flag is updated even when there is no support action bar to hide or show.
        public void HideActionBar()
        {
            _actionBarVisible = false;
            SupportActionBar?.Hide();
        }
        public void ShowActionBar()
        {
            _actionBarVisible = true;
            SupportActionBar?.Show();
        }

        // Does nothing when the layout has no toolbar1; otherwise makes it visible, installs it as
        // the action bar and marks it shown.
        public void SetupActionBar()
        {
            ToolBar = base.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar1);
            if(ToolBar != null)
            {
                ToolBar.Visibility = ViewStates.Visible;
                SetSupportActionBar(ToolBar);
                ShowActionBar();
            }
        }

        private AndroidX.AppCompat.Widget.Toolbar ToolBar { get; set; }
    }
}
