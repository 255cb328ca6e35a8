// Stand-in for UiSettings of the map SDK: holds the map's settings the app sets.
namespace Com.Mapbox.Mapboxsdk.Maps
{
    public partial class UiSettings : Java.Lang.Object
    {
        public bool AttributionEnabled { get; set; }
    }
}
