// Stand-in for SupportMapFragment of the map SDK: the fragment holding one map, shown in a MapView; like the SDK, it hands the map over later, on the UI thread.
using System.Threading;
using Android.OS;
using Android.Views;

namespace Com.Mapbox.Mapboxsdk.Maps
{
    public partial class SupportMapFragment : AndroidX.Fragment.App.Fragment
    {
        readonly MapboxMap map = new MapboxMap();

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => new MapView(inflater.Context) { Map = map };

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
