// Stand-in for Android.OS.ParcelableWriteFlags of Mono.Android.
namespace Android.OS
{
	[System.Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}
}
