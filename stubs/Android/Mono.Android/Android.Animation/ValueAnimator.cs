// Stand-in for Android.Animation.ValueAnimator of Mono.Android.
namespace Android.Animation
{
	public partial class ValueAnimator : Java.Lang.Object
	{
		protected ValueAnimator(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
