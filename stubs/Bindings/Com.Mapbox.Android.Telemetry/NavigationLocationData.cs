// Stand-in for Com.Mapbox.Android.Telemetry.NavigationLocationData of the telemetry binding (the binding's own classes take it as an argument).
using Android.Runtime;

namespace Com.Mapbox.Android.Telemetry
{
	[Register("com/mapbox/android/telemetry/NavigationLocationData", DoNotGenerateAcw = true)]
	public partial class NavigationLocationData : Java.Lang.Object
	{
	}
}
