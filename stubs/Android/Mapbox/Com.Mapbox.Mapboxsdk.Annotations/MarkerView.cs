// Stand-in for Com.Mapbox.Mapboxsdk.Annotations.MarkerView of the Mapbox map SDK.
namespace Com.Mapbox.Mapboxsdk.Annotations
{
	public partial class MarkerView : Java.Lang.Object
	{
	}
}
