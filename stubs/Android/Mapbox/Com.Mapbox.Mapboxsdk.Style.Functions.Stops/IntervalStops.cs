// Stand-in for Com.Mapbox.Mapboxsdk.Style.Functions.Stops.IntervalStops of the Mapbox map SDK.
namespace Com.Mapbox.Mapboxsdk.Style.Functions.Stops
{
	public partial class IntervalStops : Stops
	{
	}
}
