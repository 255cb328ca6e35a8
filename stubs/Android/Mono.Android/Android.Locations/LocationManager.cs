// Stand-in for Android.Locations.LocationManager of Mono.Android: one "gps" provider when the host sets LANSALIO_GPS=lat,lng (none otherwise); a listener gets that fix on the loop it was registered from, as Android's first update.
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Android.Locations
{
    public class LocationManager : Java.Lang.Object
    {
        public List<ILocationListener> Listeners { get; } = new List<ILocationListener>();

        /// <summary>The position the device's GPS reports: LANSALIO_GPS, "latitude,longitude"; null when it is not set.</summary>
        static Location Fix()
        {
            var gps = System.Environment.GetEnvironmentVariable("LANSALIO_GPS")?.Split(',');
            return gps?.Length == 2 && double.TryParse(gps[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
                && double.TryParse(gps[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var lng) ? new Location { Latitude = lat, Longitude = lng } : null;
        }

        public IList<string> AllProviders => Fix() == null ? new List<string>() : new List<string> { "gps" };

        public Location GetLastKnownLocation(string provider) => provider == "gps" ? Fix() : null;

        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            Listeners.Add(listener);
            var fix = GetLastKnownLocation(provider);
            if (fix != null) {
                (SynchronizationContext.Current ?? new SynchronizationContext()).Post(_ => {
                    if (Listeners.Contains(listener)) {
                        listener.OnLocationChanged(fix);
                    }
                }, null);
            }
        }

        public void RemoveUpdates(ILocationListener listener) => Listeners.Remove(listener);
    }
}
