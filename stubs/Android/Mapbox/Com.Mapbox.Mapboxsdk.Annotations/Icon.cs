// Stand-in for Com.Mapbox.Mapboxsdk.Annotations.Icon of the Mapbox map SDK.
namespace Com.Mapbox.Mapboxsdk.Annotations
{
	public partial class Icon : Java.Lang.Object
	{
	}
}
