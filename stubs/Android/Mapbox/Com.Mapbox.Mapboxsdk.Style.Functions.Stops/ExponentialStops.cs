// Stand-in for Com.Mapbox.Mapboxsdk.Style.Functions.Stops.ExponentialStops of the Mapbox map SDK.
namespace Com.Mapbox.Mapboxsdk.Style.Functions.Stops
{
	public partial class ExponentialStops : Stops
	{
	}
}
