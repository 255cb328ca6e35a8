// Stand-in for Com.Mapbox.Geojson.IGeometry of the GeoJSON binding (com.mapbox.geojson.Geometry).
using Android.Runtime;

namespace Com.Mapbox.Geojson
{
	[Register("com/mapbox/geojson/Geometry", "", "Com.Mapbox.Geojson.IGeometryInvoker")]
	public interface IGeometry : IGeoJson
	{
	}
}
