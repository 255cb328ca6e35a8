// Stand-in for Com.Almeros.Android.Multitouch.Gesturedetectors.BaseGestureDetector of the gesture-detector binding: the base of its detectors.
using System;
using Android.Runtime;

namespace Com.Almeros.Android.Multitouch.Gesturedetectors
{
	/// <summary>
	/// Unlike the library's detector, this stub has no OnTouchEvent to feed events into.
	/// </summary>
	[Register("com/almeros/android/multitouch/gesturedetectors/BaseGestureDetector", DoNotGenerateAcw = true)]
	public abstract class BaseGestureDetector : Java.Lang.Object
	{
		protected BaseGestureDetector(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected abstract void HandleInProgressEvent(int actionCode, global::Android.Views.MotionEvent e);

		protected abstract void HandleStartProgressEvent(int actionCode, global::Android.Views.MotionEvent e);
	}
}
