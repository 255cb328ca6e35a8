/*
 * Wraps a Java two-finger rotation gesture detector and its listener interface so C# code can
 * create the detector, read its rotation delta and receive rotate callbacks over JNI. Calls from
 * C# into Java look up method IDs on first use and cache them in static fields. Calls from Java
 * into C# go through the n_ methods, which the Get...Handler methods expose as cached delegates
 * named in Register attributes. A listener written in Java is wrapped by
 * IOnRotateGestureListenerInvoker. C# event handlers are adapted into a Java listener by
 * IOnRotateGestureListenerImplementor. SimpleOnRotateGestureListener wraps a Java base listener
 * that C# code can subclass.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;


namespace Com.Almeros.Android.Multitouch.Gesturedetectors {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class named here, so no separate
	/// Java wrapper class is produced for it; only managed subclasses get one.
	/// </summary>
	[Register ("com/almeros/android/multitouch/gesturedetectors/RotateGestureDetector", DoNotGenerateAcw=true)]
	public class RotateGestureDetector : Com.Almeros.Android.Multitouch.Gesturedetectors.TwoFingerGestureDetector {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it; 'new' hides the base
		/// detector's field so each class keeps its own lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// The ref overload of FindClass fills java_class_handle on the first call and reuses it
		/// afterwards, so repeated reads do not search for the class again.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/almeros/android/multitouch/gesturedetectors/RotateGestureDetector", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used below to call this class's Java implementation directly when the runtime object is
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each wrapper method: an exact match means no managed subclass
		/// exists, so a plain virtual Java call is safe.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RotateGestureDetector); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes over the passed reference or only borrows it.
		/// </summary>
		protected RotateGestureDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Cached method ID of the two-argument Java constructor; stays zero until the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_OnRotateGestureListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='RotateGestureDetector']/constructor[@name='RotateGestureDetector' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.almeros.android.multitouch.gesturedetectors.RotateGestureDetector.OnRotateGestureListener']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector$OnRotateGestureListener;)V", "")]
		public unsafe  RotateGestureDetector (global::Android.Content.Context p0, global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.IOnRotateGestureListener p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer was already created, for example when Java
			// itself built the object and the runtime is attaching a wrapper, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature: a Context, then the listener, returning void; it must match the Java
			// constructor exactly or the lookup fails.
			const string __id = "(Landroid/content/Context;Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector$OnRotateGestureListener;)V";
			try {
				// The argument array lives on the stack and is valid only for the calls in this
				// block; both arguments are handed to Java as object references.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the instance is created from the Java class registered
				// for that subclass, so Java-side overrides route back into the subclass's C#
				// code.
				if (GetType () != typeof (RotateGestureDetector)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation runs in two steps: StartCreateInstance allocates the Java object
					// and SetHandle attaches it to this wrapper, so Java code that calls back
					// during its constructor already finds the managed peer.
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The constructor ID is resolved once against this class and then reused for all
				// later direct constructions.
				if (id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_OnRotateGestureListener_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_OnRotateGestureListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector$OnRotateGestureListener;)V");
				// TransferLocalRef lets the wrapper take over the local reference JNI returned and
				// replace it with its own lasting reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_OnRotateGestureListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_OnRotateGestureListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for getRotationDegreesDelta, so it is built once and
		/// stays reachable for as long as the class is loaded.
		/// </summary>
		static Delegate cb_getRotationDegreesDelta;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the property's Register attribute; the runtime calls it when a
		/// managed subclass's Java peer needs a native implementation of the getter.
		/// </summary>
		static Delegate GetGetRotationDegreesDeltaHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so a managed exception is handled
			// at the JNI boundary instead of escaping into Java.
			if (cb_getRotationDegreesDelta == null)
				cb_getRotationDegreesDelta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRotationDegreesDelta);
			return cb_getRotationDegreesDelta;
		}

		/// <summary>
		/// Entry point from Java: resolves the managed object for native__this without taking
		/// ownership, then reads the virtual property, so a C# override supplies the value.
		/// </summary>
		static float n_GetRotationDegreesDelta (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RotationDegreesDelta;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the Java getter, resolved lazily on the first read.
		/// </summary>
		static IntPtr id_getRotationDegreesDelta;
		/// <summary>
		/// Read-only value from the Java detector; the float comes back from Java unchanged and no
		/// conversion or clamping happens here.
		/// </summary>
		public virtual unsafe float RotationDegreesDelta {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='RotateGestureDetector']/method[@name='getRotationDegreesDelta' and count(parameter)=0]"
			[Register ("getRotationDegreesDelta", "()F", "GetGetRotationDegreesDeltaHandler")]
			get {
				if (id_getRotationDegreesDelta == IntPtr.Zero)
					id_getRotationDegreesDelta = JNIEnv.GetMethodID (class_ref, "getRotationDegreesDelta", "()F");
				try {
					// If this is exactly RotateGestureDetector, a virtual call is used. A managed
					// subclass instead gets a non-virtual call to this class's Java method, so a
					// C# override that calls base reaches the Java code rather than looping back
					// into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getRotationDegreesDelta);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRotationDegreesDelta", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to handleInProgressEvent; built on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_handleInProgressEvent_ILandroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetHandleInProgressEvent_ILandroid_view_MotionEvent_Handler ()
		{
			// Built only once; the cast fixes the native signature to (env, this, int, object)
			// with no return value.
			if (cb_handleInProgressEvent_ILandroid_view_MotionEvent_ == null)
				cb_handleInProgressEvent_ILandroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_HandleInProgressEvent_ILandroid_view_MotionEvent_);
			return cb_handleInProgressEvent_ILandroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java-to-C# path: both the detector and the MotionEvent are looked up as managed wrappers
		/// without taking ownership, then the virtual method runs, so a C# override receives the
		/// event.
		/// </summary>
		static void n_HandleInProgressEvent_ILandroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.HandleInProgressEvent (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_handleInProgressEvent_ILandroid_view_MotionEvent_;
		/// <summary>
		/// Overrides the base detector's member and forwards both arguments unchanged to the Java
		/// method with the same name and signature.
		/// </summary>
		[Register ("handleInProgressEvent", "(ILandroid/view/MotionEvent;)V", "GetHandleInProgressEvent_ILandroid_view_MotionEvent_Handler")]
		protected override unsafe void HandleInProgressEvent (int p0, global::Android.Views.MotionEvent p1)
		{
			// The method ID is looked up against this class, not the runtime type, and cached in a
			// static field on first use.
			if (id_handleInProgressEvent_ILandroid_view_MotionEvent_ == IntPtr.Zero)
				id_handleInProgressEvent_ILandroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "handleInProgressEvent", "(ILandroid/view/MotionEvent;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Same dispatch rule as RotationDegreesDelta: a virtual call for the exact type,
				// and a non-virtual call to this class's Java code for subclasses, so calling base
				// from an override does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_handleInProgressEvent_ILandroid_view_MotionEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleInProgressEvent", "(ILandroid/view/MotionEvent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to handleStartProgressEvent; it mirrors the in-progress
		/// handler above.
		/// </summary>
		static Delegate cb_handleStartProgressEvent_ILandroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetHandleStartProgressEvent_ILandroid_view_MotionEvent_Handler ()
		{
			if (cb_handleStartProgressEvent_ILandroid_view_MotionEvent_ == null)
				cb_handleStartProgressEvent_ILandroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_HandleStartProgressEvent_ILandroid_view_MotionEvent_);
			return cb_handleStartProgressEvent_ILandroid_view_MotionEvent_;
		}

		/// <summary>
		/// Wraps the native detector and MotionEvent references without taking them over, then
		/// dispatches to the managed virtual override.
		/// </summary>
		static void n_HandleStartProgressEvent_ILandroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.HandleStartProgressEvent (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_handleStartProgressEvent_ILandroid_view_MotionEvent_;
		/// <summary>
		/// Forwards to the Java handleStartProgressEvent and passes the int and the event through
		/// as given.
		/// </summary>
		[Register ("handleStartProgressEvent", "(ILandroid/view/MotionEvent;)V", "GetHandleStartProgressEvent_ILandroid_view_MotionEvent_Handler")]
		protected override unsafe void HandleStartProgressEvent (int p0, global::Android.Views.MotionEvent p1)
		{
			if (id_handleStartProgressEvent_ILandroid_view_MotionEvent_ == IntPtr.Zero)
				id_handleStartProgressEvent_ILandroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "handleStartProgressEvent", "(ILandroid/view/MotionEvent;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the method ID is fetched again from ThresholdClass on
				// every call; only the direct-type ID is cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_handleStartProgressEvent_ILandroid_view_MotionEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleStartProgressEvent", "(ILandroid/view/MotionEvent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Wraps any Java object that implements OnRotateGestureListener, so C# code can call it
		/// through IOnRotateGestureListener; DoNotGenerateAcw keeps it from defining a new Java
		/// class.
		/// </summary>
		[Register ("com/almeros/android/multitouch/gesturedetectors/RotateGestureDetector$OnRotateGestureListener", DoNotGenerateAcw=true)]
		internal class IOnRotateGestureListenerInvoker : global::Java.Lang.Object, IOnRotateGestureListener {

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual Java class. Method IDs
			/// are resolved against it, because different implementations can have different
			/// classes.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Goes through the runtime's lookup, which returns an existing managed peer for the
			/// handle if there is one, instead of always building a new invoker.
			/// </summary>
			public new static IOnRotateGestureListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnRotateGestureListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so an object that does not
			/// implement the listener interface is rejected with InvalidCastException, and the
			/// message names both class names.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.almeros.android.multitouch.gesturedetectors.RotateGestureDetector.OnRotateGestureListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposal. Zeroing the field
			/// makes a second Dispose skip the delete instead of freeing the reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Base construction validates and adopts the handle first, and only then can the
			/// object's class be read from Handle.
			/// </summary>
			public IOnRotateGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame; it is promoted to a global reference and the local one is freed right
				// away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Resolved once when the type is initialised; Validate uses it for every instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/almeros/android/multitouch/gesturedetectors/RotateGestureDetector$OnRotateGestureListener");

			/// <summary>
			/// Returns this instance's runtime class, not the interface, so any lookup based on
			/// ThresholdClass reaches the actual implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnRotateGestureListenerInvoker); }
			}

			/// <summary>
			/// Connector delegate cache; the interface's Register attribute points Java onRotate
			/// callbacks here when a managed object implements the listener.
			/// </summary>
			static Delegate cb_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
#pragma warning disable 0169
			static Delegate GetOnRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_Handler ()
			{
				if (cb_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ == null)
					cb_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_);
				return cb_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
			}

			/// <summary>
			/// Resolves the managed listener for native__this and the detector argument, calls
			/// OnRotate, and passes its bool straight back to Java.
			/// </summary>
			static bool n_OnRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.IOnRotateGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.IOnRotateGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnRotate (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, unlike the detector's static IDs, because it is resolved against
			/// the per-instance class_ref.
			/// </summary>
			IntPtr id_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
			public unsafe bool OnRotate (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0)
			{
				if (id_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ == IntPtr.Zero)
					id_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onRotate", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)Z");
				try {

					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Always a virtual call: the invoker exists only to reach the Java
					// implementation, so there is no subclass case to route around.
					bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_, __args);
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Connector delegate cache for onRotateBegin; it follows the same pattern as onRotate.
			/// </summary>
			static Delegate cb_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
#pragma warning disable 0169
			static Delegate GetOnRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_Handler ()
			{
				if (cb_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ == null)
					cb_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_);
				return cb_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
			}

			/// <summary>
			/// Java-to-C# bridge for onRotateBegin; the managed result becomes the Java boolean
			/// return value.
			/// </summary>
			static bool n_OnRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.IOnRotateGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.IOnRotateGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnRotateBegin (p0);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
			/// <summary>
			/// Calls the wrapped Java listener's onRotateBegin with the detector and returns its
			/// answer.
			/// </summary>
			public unsafe bool OnRotateBegin (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0)
			{
				if (id_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ == IntPtr.Zero)
					id_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onRotateBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)Z");
				try {

					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_, __args);
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Connector delegate cache for onRotateEnd; it is an Action, since the Java method
			/// returns void.
			/// </summary>
			static Delegate cb_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
#pragma warning disable 0169
			static Delegate GetOnRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_Handler ()
			{
				if (cb_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ == null)
					cb_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_);
				return cb_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
			}

			/// <summary>
			/// Wraps both references without taking ownership and forwards the end notification to
			/// the managed listener.
			/// </summary>
			static void n_OnRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.IOnRotateGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.IOnRotateGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRotateEnd (p0);
			}
#pragma warning restore 0169

			IntPtr id_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
			/// <summary>
			/// Forwards the end notification to the Java listener; there is no result to return.
			/// </summary>
			public unsafe void OnRotateEnd (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0)
			{
				if (id_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ == IntPtr.Zero)
					id_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onRotateEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)V");
				try {

					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_, __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// Carries one onRotate callback to event subscribers: the detector that fired it and a
		/// settable Handled flag, whose value becomes the listener's return value.
		/// </summary>
		public class RotateEventArgs : global::System.EventArgs {

			public RotateEventArgs (bool handled, global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0;
			public global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Same shape as RotateEventArgs, for the onRotateBegin callback; Handled is read back as
		/// the listener's result.
		/// </summary>
		public class RotateBeginEventArgs : global::System.EventArgs {

			public RotateBeginEventArgs (bool handled, global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0;
			public global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries only the detector, because onRotateEnd returns nothing and so has no Handled
		/// flag.
		/// </summary>
		public class RotateEndEventArgs : global::System.EventArgs {

			public RotateEndEventArgs (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0)
			{
				this.p0 = p0;
			}

			global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0;
			public global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible class that forwards each listener callback to C# delegates; the name in
		/// Register is the Java class created for it, and sealed keeps it to this one role.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/almeros/android/multitouch/gesturedetectors/RotateGestureDetector_OnRotateGestureListenerImplementor")]
		internal sealed class IOnRotateGestureListenerImplementor : global::Java.Lang.Object, IOnRotateGestureListener {

			/// <summary>
			/// Passed as the sender argument to every handler, so subscribers see the object the
			/// event was attached to, not this adapter.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer with its no-argument constructor before the managed fields are
			/// set, then stores the sender once FinishCreateInstance has run.
			/// </summary>
			public IOnRotateGestureListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/almeros/android/multitouch/gesturedetectors/RotateGestureDetector_OnRotateGestureListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Field-style delegate; when it is null, OnRotate reports the event as not handled.
			/// </summary>
			public EventHandler<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.RotateEventArgs> OnRotateHandler;
			public bool OnRotate (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0)
			{
				// The handler is copied to a local first, so a concurrent unsubscribe between the
				// null check and the invoke cannot make the call fail.
				var __h = OnRotateHandler;
				if (__h == null)
					return false;
				// Handled starts as true, so a subscriber that leaves it unchanged reports the
				// rotation as consumed; a subscriber must set it to false to decline.
				var __e = new global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.RotateEventArgs  (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// Handler for onRotateBegin; when it is null the method returns false before any event
			/// args are built.
			/// </summary>
			public EventHandler<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.RotateBeginEventArgs> OnRotateBeginHandler;
			public bool OnRotateBegin (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0)
			{
				var __h = OnRotateBeginHandler;
				if (__h == null)
					return false;
				// As in OnRotate, Handled defaults to true and its final value is returned to
				// Java.
				var __e = new global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.RotateBeginEventArgs  (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}

			public EventHandler<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.RotateEndEventArgs> OnRotateEndHandler;
			public void OnRotateEnd (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0)
			{
				// With no handler the end notification is dropped; there is no result to report.
				var __h = OnRotateEndHandler;
				if (__h != null)
					__h (sender, new global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.RotateEndEventArgs  (p0));
			}
			/// <summary>
			/// True only when all three handler fields are null, meaning the adapter no longer
			/// forwards any callback.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.IOnRotateGestureListenerImplementor value)
			{
				return value.OnRotateHandler == null && value.OnRotateBeginHandler == null && value.OnRotateEndHandler == null;
			}
		}

		/// <summary>
		/// Managed wrapper for the Java base listener class of the same name; subclasses can
		/// override any of the three callbacks and call base to run the Java code.
		/// </summary>
		[Register ("com/almeros/android/multitouch/gesturedetectors/RotateGestureDetector$SimpleOnRotateGestureListener", DoNotGenerateAcw=true)]
		public class SimpleOnRotateGestureListener : global::Java.Lang.Object, global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.IOnRotateGestureListener {
			/// <summary>
			/// Separate class-handle cache for this nested type, hiding the outer class's field
			/// with 'new'.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/almeros/android/multitouch/gesturedetectors/RotateGestureDetector$SimpleOnRotateGestureListener", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SimpleOnRotateGestureListener); }
			}

			/// <summary>
			/// Used by the runtime when it wraps a Java instance of this class that already exists.
			/// </summary>
			protected SimpleOnRotateGestureListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			/// <summary>
			/// Cached ID of the Java no-argument constructor, used only when this exact type is
			/// constructed.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='RotateGestureDetector.SimpleOnRotateGestureListener']/constructor[@name='RotateGestureDetector.SimpleOnRotateGestureListener' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public SimpleOnRotateGestureListener ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already attached, as in the detector
				// constructor above.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets an instance of its own registered Java class, so Java
				// calls to the three callbacks reach the subclass's C# overrides.
				if (GetType () != typeof (SimpleOnRotateGestureListener)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Direct construction of the exact type uses the cached constructor ID, and the
				// wrapper takes over the returned local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Connector delegate cache for onRotate, used when a managed subclass overrides it.
			/// </summary>
			static Delegate cb_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
#pragma warning disable 0169
			static Delegate GetOnRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_Handler ()
			{
				if (cb_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ == null)
					cb_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_);
				return cb_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
			}

			/// <summary>
			/// Java-to-C# entry: maps native__this to the managed subclass and calls the virtual
			/// OnRotate, so the override decides the result.
			/// </summary>
			static bool n_OnRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.SimpleOnRotateGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.SimpleOnRotateGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnRotate (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Static method ID for onRotate, resolved against this class on first use.
			/// </summary>
			static IntPtr id_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='RotateGestureDetector.SimpleOnRotateGestureListener']/method[@name='onRotate' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.RotateGestureDetector']]"
			[Register ("onRotate", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)Z", "GetOnRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_Handler")]
			public virtual unsafe bool OnRotate (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0)
			{
				if (id_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ == IntPtr.Zero)
					id_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onRotate", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// An exact type uses a virtual call. A subclass uses a non-virtual call to
					// this class's Java onRotate, so base.OnRotate from an override runs the Java
					// code instead of re-entering the override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_onRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_, __args);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRotate", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)Z"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector delegate cache for onRotateBegin overrides.
			/// </summary>
			static Delegate cb_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
#pragma warning disable 0169
			static Delegate GetOnRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_Handler ()
			{
				if (cb_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ == null)
					cb_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_);
				return cb_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
			}

			/// <summary>
			/// Bridges Java onRotateBegin calls into the managed virtual method and returns its
			/// bool.
			/// </summary>
			static bool n_OnRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.SimpleOnRotateGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.SimpleOnRotateGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnRotateBegin (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Static method ID for onRotateBegin, resolved lazily.
			/// </summary>
			static IntPtr id_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='RotateGestureDetector.SimpleOnRotateGestureListener']/method[@name='onRotateBegin' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.RotateGestureDetector']]"
			[Register ("onRotateBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)Z", "GetOnRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_Handler")]
			public virtual unsafe bool OnRotateBegin (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0)
			{
				if (id_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ == IntPtr.Zero)
					id_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onRotateBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same non-virtual routing for subclasses as OnRotate, so calling base does
					// not recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_onRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_, __args);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRotateBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)Z"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector delegate cache for onRotateEnd overrides; it has no return value.
			/// </summary>
			static Delegate cb_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
#pragma warning disable 0169
			static Delegate GetOnRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_Handler ()
			{
				if (cb_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ == null)
					cb_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_);
				return cb_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
			}

			/// <summary>
			/// Bridges Java onRotateEnd calls into the managed virtual method.
			/// </summary>
			static void n_OnRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.SimpleOnRotateGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector.SimpleOnRotateGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRotateEnd (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static method ID for onRotateEnd, resolved lazily.
			/// </summary>
			static IntPtr id_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='RotateGestureDetector.SimpleOnRotateGestureListener']/method[@name='onRotateEnd' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.RotateGestureDetector']]"
			[Register ("onRotateEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)V", "GetOnRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_Handler")]
			public virtual unsafe void OnRotateEnd (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0)
			{
				if (id_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ == IntPtr.Zero)
					id_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onRotateEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)V");
				try {

					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// For a subclass, the ID is looked up on ThresholdClass on each call and then
					// invoked non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRotateEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)V"), __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// The third Register argument names the invoker type the runtime uses when a Java object
		/// implementing this interface has to appear in C#.
		/// </summary>
		[Register ("com/almeros/android/multitouch/gesturedetectors/RotateGestureDetector$OnRotateGestureListener", "", "Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector/IOnRotateGestureListenerInvoker")]
		public interface IOnRotateGestureListener : IJavaObject, IDisposable {

			/// <summary>
			/// The connector string names the handler method on the invoker and the assembly that
			/// holds it; the runtime uses it when a managed class implements this listener for
			/// Java.
			/// </summary>
			[Register ("onRotate", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)Z", "GetOnRotate_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_Handler:Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector/IOnRotateGestureListenerInvoker, Naxam.Mapbox.Droid")]
			bool OnRotate (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0);

			/// <summary>
			/// Same connector scheme as OnRotate; the bool result goes back to the Java caller.
			/// </summary>
			[Register ("onRotateBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)Z", "GetOnRotateBegin_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_Handler:Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector/IOnRotateGestureListenerInvoker, Naxam.Mapbox.Droid")]
			bool OnRotateBegin (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0);

			/// <summary>
			/// Void callback; its connector also lives on the invoker type.
			/// </summary>
			[Register ("onRotateEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/RotateGestureDetector;)V", "GetOnRotateEnd_Lcom_almeros_android_multitouch_gesturedetectors_RotateGestureDetector_Handler:Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector/IOnRotateGestureListenerInvoker, Naxam.Mapbox.Droid")]
			void OnRotateEnd (global::Com.Almeros.Android.Multitouch.Gesturedetectors.RotateGestureDetector p0);

		}
	}
}
