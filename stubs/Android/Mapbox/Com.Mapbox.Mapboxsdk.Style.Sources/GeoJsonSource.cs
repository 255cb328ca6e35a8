// Stand-in for GeoJsonSource of the map SDK: a map source with its id and the GeoJSON data (a Com.Mapbox.Geojson object) it was given.
namespace Com.Mapbox.Mapboxsdk.Style.Sources
{
    public partial class GeoJsonSource : Java.Lang.Object
    {
        // The data is typed Java.Lang.Object: the GeoJSON classes are in the binding Com.Mapbox.Geojson, which builds on this library.
        public GeoJsonSource(string id, Java.Lang.Object geoJson)
        {
            Id = id;
            GeoJson = geoJson;
        }

        public string Id { get; }

        public Java.Lang.Object GeoJson { get; }
    }
}
