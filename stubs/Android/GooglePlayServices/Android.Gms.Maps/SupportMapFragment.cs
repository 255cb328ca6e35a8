// Stand-in for SupportMapFragment of Google Maps (Play Services): the fragment holding one map; like the SDK, it hands the map over later, on the UI thread.
using System.Threading;

namespace Android.Gms.Maps
{
    public partial class SupportMapFragment : AndroidX.Fragment.App.Fragment
    {
        readonly GoogleMap map = new GoogleMap();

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
