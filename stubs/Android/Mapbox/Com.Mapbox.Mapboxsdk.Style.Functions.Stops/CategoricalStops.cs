// Stand-in for Com.Mapbox.Mapboxsdk.Style.Functions.Stops.CategoricalStops of the Mapbox map SDK.
namespace Com.Mapbox.Mapboxsdk.Style.Functions.Stops
{
	public partial class CategoricalStops : Stops
	{
	}
}
