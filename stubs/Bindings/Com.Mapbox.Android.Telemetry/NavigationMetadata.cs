// Stand-in for Com.Mapbox.Android.Telemetry.NavigationMetadata of the telemetry binding (the binding's own classes take it as an argument).
using Android.Runtime;

namespace Com.Mapbox.Android.Telemetry
{
	[Register("com/mapbox/android/telemetry/NavigationMetadata", DoNotGenerateAcw = true)]
	public partial class NavigationMetadata : Java.Lang.Object
	{
	}
}
