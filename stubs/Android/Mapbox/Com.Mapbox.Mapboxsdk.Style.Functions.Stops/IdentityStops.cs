// Stand-in for Com.Mapbox.Mapboxsdk.Style.Functions.Stops.IdentityStops of the Mapbox map SDK.
namespace Com.Mapbox.Mapboxsdk.Style.Functions.Stops
{
	public partial class IdentityStops : Stops
	{
	}
}
