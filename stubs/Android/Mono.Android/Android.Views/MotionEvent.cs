// Stand-in for Android.Views.MotionEvent of Mono.Android.
namespace Android.Views
{
	public sealed partial class MotionEvent : Java.Lang.Object
	{
	}
}
