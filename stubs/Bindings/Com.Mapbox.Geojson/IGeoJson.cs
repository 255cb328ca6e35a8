// Stand-in for Com.Mapbox.Geojson.IGeoJson of the GeoJSON binding (com.mapbox.geojson.GeoJson).
using Android.Runtime;

namespace Com.Mapbox.Geojson
{
	[Register("com/mapbox/geojson/GeoJson", "", "Com.Mapbox.Geojson.IGeoJsonInvoker")]
	public interface IGeoJson : IJavaObject
	{
	}
}
