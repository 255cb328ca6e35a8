// Stand-in for MapView of the map SDK: the view SupportMapFragment shows its map in; the renderer is not rebuilt, so the screen prints what the map holds.
using Android.Content;
using Android.Widget;

namespace Com.Mapbox.Mapboxsdk.Maps
{
    public partial class MapView : FrameLayout
    {
        public MapView(Context context) : base(context) { }

        internal MapboxMap Map;
    }
}
