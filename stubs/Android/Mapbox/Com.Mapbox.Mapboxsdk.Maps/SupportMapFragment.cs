// Stand-in for SupportMapFragment of the map SDK: the fragment holding one map; like the SDK, it hands the map over later, on the UI thread.
using System.Threading;

namespace Com.Mapbox.Mapboxsdk.Maps
{
    public partial class SupportMapFragment : AndroidX.Fragment.App.Fragment
    {
        readonly MapboxMap map = new MapboxMap();

        public void GetMapAsync(IOnMapReadyCallback callback)
        {
            var ui = SynchronizationContext.Current;
            if (ui == null)
                callback.OnMapReady(map);
            else
                ui.Post(_ => callback.OnMapReady(map), null);
        }
    }
}
