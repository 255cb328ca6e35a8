// Stand-in for Android.Locations.Location of Mono.Android.
namespace Android.Locations
{
	public partial class Location : Java.Lang.Object
	{
	}
}
