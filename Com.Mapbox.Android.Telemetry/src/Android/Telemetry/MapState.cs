/*
 * Wraps a Java map-state object that is built from three doubles and exposes one setter for a
 * gesture string. The constructor passes the three values through JNI unless a Java peer already
 * exists. SetGesture turns the managed string into a Java string for the call and always releases
 * it afterward. A Java-side call to setGesture reaches managed code through the cached delegate to
 * n_SetGesture, which turns the handle back into a string. An instance is the second argument of
 * MapEventFactory.CreateMapGestureEvent.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Android.Telemetry
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='MapState']"
	[global::Android.Runtime.Register ("com/mapbox/android/telemetry/MapState", DoNotGenerateAcw=true)]
	public class MapState : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MapState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='MapState']/constructor[@name='MapState' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register (".ctor", "(DDD)V", "")]
		public unsafe MapState (double p0, double p1, double p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer already backs this object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(DDD)V";
			try {
				// The three values go in parameter order, p0 to p2, matching the (DDD)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Same Start, SetHandle, Finish order as any bound constructor, with the arguments
				// passed to both steps.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate, built on the first Java lookup.
		/// </summary>
		static Delegate cb_setGesture_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGesture_Ljava_lang_String_Handler ()
		{
			if (cb_setGesture_Ljava_lang_String_ == null)
				cb_setGesture_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGesture_Ljava_lang_String_);
			return cb_setGesture_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string stays owned by the caller (DoNotTransfer), and its text is copied into a
		/// managed string before the virtual SetGesture runs.
		/// </summary>
		static void n_SetGesture_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Android.Telemetry.MapState __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.MapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGesture (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='MapState']/method[@name='setGesture' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setGesture", "(Ljava/lang/String;)V", "GetSetGesture_Ljava_lang_String_Handler")]
		public virtual unsafe void SetGesture (string p0)
		{
			const string __id = "setGesture.(Ljava/lang/String;)V";
			// NewString creates a local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally so the local reference is released even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Ties this binding to its Java class name; the class handle and setGesture lookup come
		/// from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/android/telemetry/MapState", typeof (MapState));
	}
}
