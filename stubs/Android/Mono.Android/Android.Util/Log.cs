// Stand-in for Android.Util.Log of Mono.Android.
namespace Android.Util
{
	public static partial class Log
	{
	}
}
