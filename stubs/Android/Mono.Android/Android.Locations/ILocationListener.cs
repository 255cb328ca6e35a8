// Stand-in for Android.Locations.ILocationListener of Mono.Android.
using Android.OS;

namespace Android.Locations
{
    public interface ILocationListener
    {
        void OnLocationChanged(Location location);
    }
}
