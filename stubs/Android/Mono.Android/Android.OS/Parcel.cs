// Stand-in for Android.OS.Parcel of Mono.Android.
namespace Android.OS
{
	public sealed partial class Parcel : Java.Lang.Object
	{
	}
}
