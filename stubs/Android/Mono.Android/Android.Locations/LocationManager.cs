// Stand-in for Android.Locations.LocationManager of Mono.Android: this machine has no location providers; listeners are kept for the host.
using System.Collections.Generic;

namespace Android.Locations
{
    public class LocationManager : Java.Lang.Object
    {
        public List<ILocationListener> Listeners { get; } = new List<ILocationListener>();

        public IList<string> AllProviders => new List<string>();

        public Location GetLastKnownLocation(string provider) => null;

        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener) => Listeners.Add(listener);

        public void RemoveUpdates(ILocationListener listener) => Listeners.Remove(listener);
    }
}
