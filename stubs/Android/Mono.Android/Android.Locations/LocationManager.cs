// Stand-in for Android.Locations.LocationManager of Mono.Android: one provider, "gps", at the position the host gives as LANSALIO_GPS=lat,lng (none set: no provider); listeners are kept for the host.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Android.Locations
{
    public class LocationManager : Java.Lang.Object
    {
        public List<ILocationListener> Listeners { get; } = new List<ILocationListener>();

        // Read when asked, so the host or a test can move the device.
        static Location Fix() => Environment.GetEnvironmentVariable("LANSALIO_GPS")?.Split(',') is [var lat, var lng]
            ? new Location { Latitude = double.Parse(lat, CultureInfo.InvariantCulture), Longitude = double.Parse(lng, CultureInfo.InvariantCulture) } : null;

        public IList<string> AllProviders => Fix() == null ? new List<string>() : new List<string> { "gps" };

        public Location GetLastKnownLocation(string provider) => Fix();

        /// <summary>The provider's fix comes later, on the looper of the thread that asked, while the listener is still registered.</summary>
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            Listeners.Add(listener);
            var fix = Fix();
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
