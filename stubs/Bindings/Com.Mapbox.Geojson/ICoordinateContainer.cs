// Stand-in for Com.Mapbox.Geojson.ICoordinateContainer of the GeoJSON binding (com.mapbox.geojson.CoordinateContainer).
using Android.Runtime;

namespace Com.Mapbox.Geojson
{
	[Register("com/mapbox/geojson/CoordinateContainer", "", "Com.Mapbox.Geojson.ICoordinateContainerInvoker")]
	public interface ICoordinateContainer : IGeometry
	{
		Java.Lang.Object Coordinates();
	}
}
