// Stand-in for Marker of Google Maps (Play Services): a marker on the map, with the options it was added with and whether its info window shows.
namespace Android.Gms.Maps.Model
{
    public partial class Marker : Java.Lang.Object
    {
        internal Marker(MarkerOptions options)
        {
            Options = options;
        }

        public MarkerOptions Options { get; }

        public bool IsInfoWindowShown { get; private set; }

        public void ShowInfoWindow() => IsInfoWindowShown = true;
    }
}
