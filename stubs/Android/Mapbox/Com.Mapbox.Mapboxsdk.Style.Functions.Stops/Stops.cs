// Stand-in for Com.Mapbox.Mapboxsdk.Style.Functions.Stops.Stops of the Mapbox map SDK: the base of the function stops.
namespace Com.Mapbox.Mapboxsdk.Style.Functions.Stops
{
	public abstract partial class Stops : Java.Lang.Object
	{
	}
}
