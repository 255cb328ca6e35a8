// Stand-in for Com.Mapbox.Mapboxsdk.Geometry.LatLng of the Mapbox map SDK: a point on the map.
namespace Com.Mapbox.Mapboxsdk.Geometry
{
	public partial class LatLng : Java.Lang.Object
	{
		public LatLng(double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		public double Latitude { get; }

		public double Longitude { get; }
	}
}
