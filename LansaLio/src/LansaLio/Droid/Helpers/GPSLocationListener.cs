/*
 * Tracks the user's position through the Android location manager. TrackLocation registers a
 * listener on every provider, either at once or after a permission request, and passes each fix to
 * its caller as a "lat,lng" string, or null when a provider is disabled. After startFetchPoints,
 * each fix also reloads points from a URL. When a map adapter is set, the map is loaded and the
 * service is mapbox, those points are redrawn, and the camera moves once to the user after
 * startCamera. RemoveListener unregisters every listener that was added. State is kept in public
 * flags that callers read and set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Mapbox.Mapboxsdk.Annotations;
using Com.Mapbox.Mapboxsdk.Camera;
using Com.Mapbox.Mapboxsdk.Geometry;
using Com.Mapbox.Mapboxsdk.Maps;
using LansaLio.Droid;
using LansaLio.Shared;

namespace LansaLio.Droid.Helpers
{
    public class GPSLocationListener
    {
        Activity Activity;
        /// <summary>
        /// Set true by TrackLocation and false by RemoveListener.
        /// </summary>
        public bool IsTrackingActive = false;
        LocationManager LocationManager;
        public bool FetchPointsOnLocationChange = false;
        public string FetchPointsOnLocationChangeURL;
        private PageListAdapter PageListAdapter;
        /// <summary>
        /// Set from outside this class; points are drawn only while it is true.
        /// </summary>
        public bool IsMapLoaded;
        /// <summary>
        /// Armed by startCamera and cleared after the first camera move, so the camera jumps to the
        /// user only once per arming.
        /// </summary>
        public bool UpdateCameraToUser = false;
        public bool HasUserLocation = false;

        /// <summary>
        /// Minimum movement in metres between updates, used together with a 2000 ms minimum
        /// interval.
        /// </summary>
        const int minimumDistance = 15;

        /// <summary>
        /// Also resets HasUserLocation until the next location callback sets it again.
        /// </summary>
        public void startCamera()
        {
            UpdateCameraToUser = true;
            HasUserLocation = false;
        }

        /// <summary>
        /// Keeps every registered listener so RemoveListener can unregister them all. Each
        /// TrackLocation call adds one more, so calling it twice delivers each fix to both
        /// callbacks.
        /// </summary>
        private List<LocationListener> LocationListeners=new List<LocationListener>();

        public GPSLocationListener(Activity activity)
        {
            Activity = activity;
            LocationManager = (Android.Locations.LocationManager)Activity.GetSystemService(Context.LocationService);
        }

        /// <summary>
        /// Takes effect on the next location callback, so it must be called before fixes arrive for
        /// points to be fetched.
        /// </summary>
        public void startFetchPoints(string fetch_points_on_location_change_url,
            PageListAdapter pageListAdapter)
        {
            PageListAdapter = pageListAdapter;
            FetchPointsOnLocationChangeURL = fetch_points_on_location_change_url;
            FetchPointsOnLocationChange = true;
        }

        public void TrackLocation(Action<string> changed)
        {
            RCActivity RCActivity = Activity as RCActivity;
            IsTrackingActive = true;

            // Runs on every fix and on every provider-disabled event. HasUserLocation becomes true
            // in both cases, even when latlng is null.
            var listener = new LocationListener(async (string latlng) =>
            {
                Config.Instance.HideHUD(Activity);
                changed(latlng);

                HasUserLocation = true;

                if (FetchPointsOnLocationChange)
                {
                    // The points are reloaded on each callback. A null result means nothing is
                    // drawn and the camera is not moved.
                    var loadedRow = await Page.LoadPointsLocation(FetchPointsOnLocationChangeURL, Config.Instance);
                    if ((PageListAdapter != null) && (loadedRow != null) && (IsMapLoaded))
                    {
                        // The comparison with "mapbox" is an exact, case-sensitive string match.
                        if (Config.Instance.Service.opts.map_service != null &&
                            Config.Instance.Service.opts.map_service.Equals("mapbox"))
                        {
                            if (UpdateCameraToUser && PageListAdapter.MapboxMap!=null)
                            {
                                Location lastLocation=null;
                                // Uses the first provider that has a last known location. If none
                                // has one, the location stays null, the camera does not move and
                                // UpdateCameraToUser is still cleared.
                                foreach (var provider in LocationManager.AllProviders)
                                {
                                    lastLocation=LocationManager.GetLastKnownLocation(provider);
                                    
                                    if(lastLocation!=null)
                                        break;
                                }
                                GPSLocationListener.ZoomOnUserLocation(PageListAdapter.MapboxMap,PageListAdapter.ZoomLevel,
                                    lastLocation);
                                UpdateCameraToUser = false;
                            }
                            if (PageListAdapter != null)
                            {
                                // Draws at once when permission is held; otherwise it asks for
                                // permission and draws in the callback.
                                if (RCActivity.HasGPSPermissions(Activity))
                                {
                                    PageListAdapter.DrawNewPointsMapbox(loadedRow.GeoPoints, HasUserLocation);
                                }
                                else
                                {
                                    RCActivity.CheckGPSPermissions(Activity, () =>
                                    {
                                        PageListAdapter.DrawNewPointsMapbox(loadedRow.GeoPoints, HasUserLocation);});
                                }
                            }
                        }
                    }
                }
             
            });
            LocationListeners.Add(listener);
            
            // Without permission, registration is deferred to the permission callback, so no
            // updates arrive until that callback runs.
            if (RCActivity.HasGPSPermissions(Activity))
            {
                foreach (var provider in LocationManager.AllProviders)
                {
                    LocationManager.RequestLocationUpdates(
                        provider,
                        2000,
                        minimumDistance,
                        listener);
                }
            }
            else
            {
                RCActivity.CheckGPSPermissions(Activity, () =>
                {
                    foreach (var provider in LocationManager.AllProviders)
                    {
                        LocationManager.RequestLocationUpdates(
                            provider,
                            2000,
                            minimumDistance,
                            listener);
                    }
                });
            }
        }

        /// <summary>
        /// A null location leaves the camera unchanged.
        /// </summary>
        public static void ZoomOnUserLocation(MapboxMap map, int ZoomLevel, Location location = null)
        {
            if (location != null)
            {
                map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(
                    new LatLng(location.Latitude, location.Longitude), ZoomLevel));
            }
        }

        /// <summary>
        /// Clearing the list and the flag lets a later TrackLocation start from an empty set of
        /// listeners.
        /// </summary>
        public void RemoveListener()
        {
            foreach (var listener in LocationListeners)
            {
                LocationManager.RemoveUpdates(listener);
            }

            LocationListeners.Clear();

            IsTrackingActive = false;
        }

        /// <summary>
        /// Adapts Android location callbacks to a single string callback.
        /// </summary>
        public class LocationListener : Java.Lang.Object, Android.Locations.ILocationListener
        {
            Action<string> callback;

            public LocationListener(Action<string> callback)
            {
                this.callback = callback;
            }

            public void OnLocationChanged(Location location)
            {
                // Uses invariant culture so the decimal separator is always a dot, giving for
                // example "45.5,-73.6" in any device locale, with the comma reserved as the
                // separator between values.
                callback($"{location.Latitude.ToString(CultureInfo.InvariantCulture)},{location.Longitude.ToString(CultureInfo.InvariantCulture)}");
            }

            public void OnProviderDisabled(string provider)
            {
                // A null value tells the callback that a provider was disabled.
                callback(null);
            }

            public void OnProviderEnabled(string provider) { }

            public void OnStatusChanged(string provider, Availability status, Bundle extras) { }
        }
    }

}
