// Stand-in for Com.Mapbox.Mapboxsdk.Geometry.LatLng of the Mapbox map SDK.
namespace Com.Mapbox.Mapboxsdk.Geometry
{
	public partial class LatLng : Java.Lang.Object
	{
	}
}
