// Stand-in for OnMapReadyCallback of Google Maps (Play Services): told when the map can be used.
namespace Android.Gms.Maps
{
    public interface IOnMapReadyCallback
    {
        void OnMapReady(GoogleMap googleMap);
    }
}
