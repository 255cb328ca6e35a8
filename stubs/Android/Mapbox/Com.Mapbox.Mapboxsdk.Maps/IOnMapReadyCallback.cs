// Stand-in for OnMapReadyCallback of the map SDK: told when the map can be used.
namespace Com.Mapbox.Mapboxsdk.Maps
{
    public interface IOnMapReadyCallback
    {
        void OnMapReady(MapboxMap map);
    }
}
