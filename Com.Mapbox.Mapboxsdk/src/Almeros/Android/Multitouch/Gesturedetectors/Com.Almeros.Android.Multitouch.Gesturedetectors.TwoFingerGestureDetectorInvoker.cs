/*
 * Supplies a concrete managed type for the abstract TwoFingerGestureDetector, so that a Java
 * instance of that class can be wrapped when no more specific managed type is known. Its
 * constructor only hands the JNI handle and ownership mode to the base class. Its two
 * event-handling overrides forward straight to the Java methods of the same names on that handle.
 * Because ThresholdType reports this type itself, the base class's accessors take their
 * virtual-call branch for invoker instances, and Java's own dispatch picks the implementation.
 */
using System;
using Android.Runtime;

namespace Com.Almeros.Android.Multitouch.Gesturedetectors {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']"
	[global::Android.Runtime.Register ("com/almeros/android/multitouch/gesturedetectors/TwoFingerGestureDetector", DoNotGenerateAcw=true)]
	internal class TwoFingerGestureDetectorInvoker : TwoFingerGestureDetector {

		/// <summary>
		/// Used when wrapping an existing Java object; transfer says whether this wrapper takes
		/// over the JNI reference it is given.
		/// </summary>
		public TwoFingerGestureDetectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (TwoFingerGestureDetectorInvoker); }
		}

		static IntPtr id_handleInProgressEvent_ILandroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/method[@name='handleInProgressEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("handleInProgressEvent", "(ILandroid/view/MotionEvent;)V", "GetHandleInProgressEvent_ILandroid_view_MotionEvent_Handler")]
		protected unsafe override void HandleInProgressEvent (int p0, global::Android.Views.MotionEvent p1)
		{
			// The method ID is looked up once against the TwoFingerGestureDetector class and kept
			// in the static field for every later call.
			if (id_handleInProgressEvent_ILandroid_view_MotionEvent_ == IntPtr.Zero)
				id_handleInProgressEvent_ILandroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "handleInProgressEvent", "(ILandroid/view/MotionEvent;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A plain virtual JNI call, so the Java object's own override of
				// handleInProgressEvent is the one that runs.
				JNIEnv.CallVoidMethod  (Handle, id_handleInProgressEvent_ILandroid_view_MotionEvent_, __args);
			} finally {
			}
		}

		static IntPtr id_handleStartProgressEvent_ILandroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/method[@name='handleStartProgressEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("handleStartProgressEvent", "(ILandroid/view/MotionEvent;)V", "GetHandleStartProgressEvent_ILandroid_view_MotionEvent_Handler")]
		protected unsafe override void HandleStartProgressEvent (int p0, global::Android.Views.MotionEvent p1)
		{
			// Same lookup-once and forward pattern as HandleInProgressEvent, using the
			// start-progress method ID.
			if (id_handleStartProgressEvent_ILandroid_view_MotionEvent_ == IntPtr.Zero)
				id_handleStartProgressEvent_ILandroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "handleStartProgressEvent", "(ILandroid/view/MotionEvent;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_handleStartProgressEvent_ILandroid_view_MotionEvent_, __args);
			} finally {
			}
		}

	}
}
