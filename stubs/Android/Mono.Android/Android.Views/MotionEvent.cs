// Stand-in for Android.Views.MotionEvent of Mono.Android: a touch event, holding its action.
namespace Android.Views
{
	public sealed partial class MotionEvent : Java.Lang.Object
	{
		public MotionEventActions Action { get; private set; }

		public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) =>
			new MotionEvent { Action = action };
	}
}
