/*
 * Exposes the Java MoveGestureDetector to managed code and lets Java call back into managed
 * overrides and listeners. Each managed member forwards to its Java method through a method ID
 * that is looked up once and cached in a field. Static n_ callbacks carry calls from Java back
 * into the managed object, and Java reaches them through the handler getters named in the Register
 * attributes. Before forwarding, each call compares GetType() with ThresholdType, so a managed
 * subclass runs the Java base implementation non-virtually instead of re-entering its own
 * override. The nested types cover the listener contract: an interface, a Java base class with
 * default methods, an invoker that wraps Java-only listener objects, and an implementor that turns
 * listener callbacks into EventHandler calls carrying the three EventArgs types.
 */
using Android.Runtime;
using System;

namespace Com.Almeros.Android.Multitouch.Gesturedetectors
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='MoveGestureDetector']"
	[Register("com/almeros/android/multitouch/gesturedetectors/MoveGestureDetector", DoNotGenerateAcw=true)]
	public class MoveGestureDetector : Com.Almeros.Android.Multitouch.Gesturedetectors.BaseGestureDetector {

		/// <summary>
		/// Static cache for the JNI class reference. The new modifier hides the base class field,
		/// so this type caches its own class rather than sharing the base class's handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name. FindClass fills java_class_handle through the
		/// ref argument on first use, so later reads return the cached reference without another
		/// lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/almeros/android/multitouch/gesturedetectors/MoveGestureDetector", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used when a call must bypass virtual dispatch. It is always this class,
		/// never the Java peer class of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that every forwarding member compares with GetType(). If they are
		/// equal, the object is exactly MoveGestureDetector and a normal virtual Java call is used.
		/// Any other type is a managed subclass, and the call goes non-virtually to this class's
		/// Java method.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MoveGestureDetector); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller. The runtime needs
		/// this to surface Java-created detectors as managed objects, such as the argument passed
		/// to listener callbacks.
		/// </summary>
		protected MoveGestureDetector (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the (Context, OnMoveGestureListener) signature. It is fetched
		/// on the first direct construction and reused afterwards; IntPtr.Zero means it has not
		/// been looked up yet.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_OnMoveGestureListener_;

		/// <summary>
		/// Holds the delegate that Java calls for getFocusDelta on a managed subclass. It is
		/// created once and kept in a static field, so the delegate stays reachable while native
		/// code may still call it.
		/// </summary>
		static Delegate cb_getFocusDelta;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on FocusDelta. The
		/// runtime calls it when it registers a managed subclass's native methods, and it returns
		/// the same cached delegate on every call.
		/// </summary>
		static Delegate GetGetFocusDeltaHandler ()
		{
			if (cb_getFocusDelta == null)
				cb_getFocusDelta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFocusDelta);
			return cb_getFocusDelta;
		}

		/// <summary>
		/// Entry point for Java calls. It maps native__this back to its managed peer without taking
		/// ownership of the reference (DoNotTransfer), then reads the virtual FocusDelta property,
		/// so Java sees a subclass override's value.
		/// </summary>
		static IntPtr n_GetFocusDelta (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a raw JNI reference for the PointF result, so the managed PointF is
			// converted into a local reference handed back to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.FocusDelta);
		}
#pragma warning restore 0169

		static IntPtr id_getFocusDelta;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='MoveGestureDetector']/method[@name='getFocusDelta' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.PointF FocusDelta {
			// Binds this getter to Java's getFocusDelta with signature ()Landroid/graphics/PointF;
			// and names GetGetFocusDeltaHandler as the source of the delegate for managed
			// overrides.
			[Register ("getFocusDelta", "()Landroid/graphics/PointF;", "GetGetFocusDeltaHandler")]
			get {
				// Looked up once against class_ref and cached. The non-virtual branch below
				// ignores this cache and looks up the ID on ThresholdClass each time.
				if (id_getFocusDelta == IntPtr.Zero)
					id_getFocusDelta = JNIEnv.GetMethodID (class_ref, "getFocusDelta", "()Landroid/graphics/PointF;");

				// For the exact type, a virtual Java call is made. For a subclass,
				// CallNonvirtualObjectMethod runs this class's Java implementation, because a
				// virtual call would dispatch to the subclass's Java peer and back into the
				// managed override, and would recurse if that override calls base.
				// TransferLocalRef hands the returned local reference to the PointF wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallObjectMethod (Handle, id_getFocusDelta), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFocusDelta", "()Landroid/graphics/PointF;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getFocusX callbacks from Java, kept alive the same way as
		/// cb_getFocusDelta.
		/// </summary>
		static Delegate cb_getFocusX;
#pragma warning disable 0169
		static Delegate GetGetFocusXHandler ()
		{
			if (cb_getFocusX == null)
				cb_getFocusX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetFocusX);
			return cb_getFocusX;
		}

		/// <summary>
		/// A float result crosses JNI as a plain value, so unlike n_GetFocusDelta no reference
		/// conversion is needed on return.
		/// </summary>
		static float n_GetFocusX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FocusX;
		}
#pragma warning restore 0169

		static IntPtr id_getFocusX;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='MoveGestureDetector']/method[@name='getFocusX' and count(parameter)=0]"
		public virtual unsafe float FocusX {
			// Registered with the JNI signature ()F, a method with no arguments that returns
			// float.
			[Register ("getFocusX", "()F", "GetGetFocusXHandler")]
			get {
				if (id_getFocusX == IntPtr.Zero)
					id_getFocusX = JNIEnv.GetMethodID (class_ref, "getFocusX", "()F");

				// Uses the same exact-type versus subclass split as FocusDelta, with the float
				// variants of the JNI call. The value itself is computed on the Java side.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getFocusX);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFocusX", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for getFocusY, mirroring cb_getFocusX.
		/// </summary>
		static Delegate cb_getFocusY;
#pragma warning disable 0169
		static Delegate GetGetFocusYHandler ()
		{
			if (cb_getFocusY == null)
				cb_getFocusY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetFocusY);
			return cb_getFocusY;
		}

		static float n_GetFocusY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads FocusY through the managed property, so a subclass override supplies the value
			// Java receives.
			return __this.FocusY;
		}
#pragma warning restore 0169

		static IntPtr id_getFocusY;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='MoveGestureDetector']/method[@name='getFocusY' and count(parameter)=0]"
		public virtual unsafe float FocusY {
			[Register ("getFocusY", "()F", "GetGetFocusYHandler")]
			get {
				if (id_getFocusY == IntPtr.Zero)
					id_getFocusY = JNIEnv.GetMethodID (class_ref, "getFocusY", "()F");

				// The non-virtual path for subclasses keeps the Java call from re-entering a
				// managed FocusY override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getFocusY);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFocusY", "()F"));
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='MoveGestureDetector']/constructor[@name='MoveGestureDetector' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.almeros.android.multitouch.gesturedetectors.MoveGestureDetector.OnMoveGestureListener']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector$OnMoveGestureListener;)V", "")]
		public unsafe MoveGestureDetector (global::Android.Content.Context p0, global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.IOnMoveGestureListener p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the object is already bound to a Java instance, as happens when
			// construction began on the Java side and the runtime is activating this managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Both constructor arguments are marshalled into a stack buffer that lives only for
			// this call, so both creation steps below must finish before the constructor returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass needs a Java object of its own Java peer class so that Java can
			// call its overrides. StartCreateInstance with GetType() creates that peer, using the
			// same constructor signature.
			if (GetType () != typeof (MoveGestureDetector)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector$OnMoveGestureListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps. Start allocates the Java object, and SetHandle
				// binds it to this wrapper. Only then does Finish run the Java constructor, so any
				// callback made during Java construction can already find this managed object.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector$OnMoveGestureListener;)V", __args);
				return;
			}

			// For an exact MoveGestureDetector, the plain Java class is constructed, and the
			// constructor ID is cached in the static field after first use.
			if (id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_OnMoveGestureListener_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_OnMoveGestureListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector$OnMoveGestureListener;)V");
			// TransferLocalRef lets SetHandle take over the local reference returned by the
			// allocation.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_OnMoveGestureListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_OnMoveGestureListener_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to handleInProgressEvent on a managed subclass.
		/// </summary>
		static Delegate cb_handleInProgressEvent_ILandroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetHandleInProgressEvent_ILandroid_view_MotionEvent_Handler ()
		{
			if (cb_handleInProgressEvent_ILandroid_view_MotionEvent_ == null)
				cb_handleInProgressEvent_ILandroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_HandleInProgressEvent_ILandroid_view_MotionEvent_);
			return cb_handleInProgressEvent_ILandroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java-to-managed bridge. It rebuilds both the detector and the MotionEvent wrapper from
		/// raw handles without taking ownership. It then dispatches through the virtual managed
		/// method, so a subclass override handles the event.
		/// </summary>
		static void n_HandleInProgressEvent_ILandroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.HandleInProgressEvent (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_handleInProgressEvent_ILandroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='MoveGestureDetector']/method[@name='handleInProgressEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("handleInProgressEvent", "(ILandroid/view/MotionEvent;)V", "GetHandleInProgressEvent_ILandroid_view_MotionEvent_Handler")]
		protected override unsafe void HandleInProgressEvent (int p0, global::Android.Views.MotionEvent p1)
		{
			if (id_handleInProgressEvent_ILandroid_view_MotionEvent_ == IntPtr.Zero)
				id_handleInProgressEvent_ILandroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "handleInProgressEvent", "(ILandroid/view/MotionEvent;)V");
			// The arguments are passed in order: the int as a Java int and the MotionEvent as its
			// JNI handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// This overrides the base detector's hook but still forwards to Java. An exact
			// instance makes a virtual call. A subclass that calls base lands here and gets the
			// Java implementation non-virtually, instead of looping back through its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_handleInProgressEvent_ILandroid_view_MotionEvent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleInProgressEvent", "(ILandroid/view/MotionEvent;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for handleStartProgressEvent callbacks, parallel to the one for
		/// handleInProgressEvent.
		/// </summary>
		static Delegate cb_handleStartProgressEvent_ILandroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetHandleStartProgressEvent_ILandroid_view_MotionEvent_Handler ()
		{
			if (cb_handleStartProgressEvent_ILandroid_view_MotionEvent_ == null)
				cb_handleStartProgressEvent_ILandroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_HandleStartProgressEvent_ILandroid_view_MotionEvent_);
			return cb_handleStartProgressEvent_ILandroid_view_MotionEvent_;
		}

		static void n_HandleStartProgressEvent_ILandroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of HandleStartProgressEvent receives the
			// Java call.
			__this.HandleStartProgressEvent (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_handleStartProgressEvent_ILandroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='MoveGestureDetector']/method[@name='handleStartProgressEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("handleStartProgressEvent", "(ILandroid/view/MotionEvent;)V", "GetHandleStartProgressEvent_ILandroid_view_MotionEvent_Handler")]
		protected override unsafe void HandleStartProgressEvent (int p0, global::Android.Views.MotionEvent p1)
		{
			if (id_handleStartProgressEvent_ILandroid_view_MotionEvent_ == IntPtr.Zero)
				id_handleStartProgressEvent_ILandroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "handleStartProgressEvent", "(ILandroid/view/MotionEvent;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// Applies the same exact-type check as HandleInProgressEvent, here for
			// handleStartProgressEvent.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_handleStartProgressEvent_ILandroid_view_MotionEvent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleStartProgressEvent", "(ILandroid/view/MotionEvent;)V"), __args);
		}

		/// <summary>
		/// Sent when a gesture changes.
		/// </summary>
		public class MoveEventArgs : EventArgs
		{
			/// <summary>
			/// Handled is mutable so a handler can report back. The implementor seeds it with true
			/// and returns whatever value is left after the handlers run.
			/// </summary>
			private bool handled;
			/// <summary>
			/// The detector that raised the callback, passed through unchanged from the Java
			/// listener call.
			/// </summary>
			private Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0;

			public MoveEventArgs(
				bool handled, Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}
			/// <summary>
			/// When several handlers are attached, they all share this one instance, so the last
			/// write to Handled decides the result returned to Java.
			/// </summary>
			public bool Handled
			{
				get { return handled; }
				set { handled = value; }
			}
			public Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector P0
			{
				get { return this.p0; }
			}
		}

		/// <summary>
		/// Sent when a gesture begins.
		/// </summary>
		public class MoveBeginEventArgs : EventArgs
		{
			/// <summary>
			/// Handled becomes the boolean that onMoveBegin returns to Java, and the implementor
			/// seeds it with true, as it does for MoveEventArgs.
			/// </summary>
			private bool handled;
			private Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0;

			public MoveBeginEventArgs(
				bool handled, Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}
			public bool Handled
			{
				get { return handled; }
				set { handled = value; }
			}
			public Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector P0
			{
				get { return this.p0; }
			}
		}

		/// <summary>
		/// Sent when a gesture ends.
		/// </summary>
		public class MoveEndEventArgs : EventArgs
		{
			/// <summary>
			/// There is no Handled flag here, because onMoveEnd returns void and there is nothing
			/// to report back to Java.
			/// </summary>
			private Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0;

			public MoveEndEventArgs(
				Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0)
			{
				this.p0 = p0;
			}
			public Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector P0
			{
				get { return this.p0; }
			}
		}

		/// <summary>
		/// Registered under a Java name distinct from the interface, so the runtime builds a Java
		/// class that implements OnMoveGestureListener and forwards its methods to this managed
		/// object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/almeros/android/multitouch/gesturedetectors/MoveGestureDetector_OnMoveGestureListenerImplementor")]
		internal sealed class IOnMoveGestureListenerImplementor : global::Java.Lang.Object, IOnMoveGestureListener {
			/// <summary>
			/// The object passed as sender to every handler; it is set once at construction.
			/// </summary>
			object sender;

			/// <summary>
			/// The handler fields are plain delegates, so several handlers can be combined into
			/// one. Each callback reads its field once before invoking it.
			/// </summary>
			public EventHandler<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.MoveEventArgs> OnMoveHandler;
			public EventHandler<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.MoveBeginEventArgs> OnMoveBeginHandler;
			public EventHandler<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.MoveEndEventArgs> OnMoveEndHandler;

			/// <summary>
			/// Creates the Java peer through its no-argument constructor before storing sender. The
			/// base constructor takes ownership of the new local reference.
			/// </summary>
			public IOnMoveGestureListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/almeros/android/multitouch/gesturedetectors/MoveGestureDetector_OnMoveGestureListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor on the object allocated in the base call, which
				// completes the two-step creation.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public bool OnMove (global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0)
			{
				// Copying the field into a local means that removing a handler on another thread,
				// between the null check and the call, cannot cause a null invocation.
				var __h = OnMoveHandler;
				// With no handler attached, the callback reports false, the default for bool.
				if (__h == null)
					return default (bool);

				// Handled starts as true, so a handler that does nothing still makes onMove return
				// true. A handler must set it to false for onMove to return false.
				var __e = new global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.MoveEventArgs (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}

			public bool OnMoveBegin (global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0)
			{
				var __h = OnMoveBeginHandler;
				if (__h == null)
					return default (bool);

				var __e = new global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.MoveBeginEventArgs (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}

			public void OnMoveEnd (global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0)
			{
				// onMoveEnd has no result, so when no handler is attached the call is simply
				// skipped.
				var __h = OnMoveEndHandler;
				if (__h != null)
					__h (sender, new global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.MoveEndEventArgs (p0));
			}

			/// <summary>
			/// True only when all three handler fields are null, which lets a caller tell when the
			/// implementor no longer forwards anything.
			/// </summary>
			internal static bool __IsEmpty (IOnMoveGestureListenerImplementor value)
			{
				return value.OnMoveHandler == null && value.OnMoveBeginHandler == null && value.OnMoveEndHandler == null;
			}
		}
		
		/// <summary>
		/// Wraps the Java SimpleOnMoveGestureListener class, whose methods a managed subclass can
		/// override one at a time. DoNotGenerateAcw marks the Java class as already existing, so
		/// the runtime makes no Java wrapper class for this exact type.
		/// </summary>
		[global::Android.Runtime.Register ("com/almeros/android/multitouch/gesturedetectors/MoveGestureDetector$SimpleOnMoveGestureListener", DoNotGenerateAcw=true)]
		public class SimpleOnMoveGestureListener : global::Java.Lang.Object, global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.IOnMoveGestureListener {
			/// <summary>
			/// This type's own class cache, hiding the inherited one; it is filled on first access
			/// to class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/almeros/android/multitouch/gesturedetectors/MoveGestureDetector$SimpleOnMoveGestureListener", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Lets each forwarding method tell a direct SimpleOnMoveGestureListener from a managed
			/// subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SimpleOnMoveGestureListener); }
			}

			/// <summary>
			/// Runtime entry point for wrapping a Java listener object that already exists.
			/// </summary>
			protected SimpleOnMoveGestureListener (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='MoveGestureDetector.SimpleOnMoveGestureListener']/constructor[@name='MoveGestureDetector.SimpleOnMoveGestureListener' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public SimpleOnMoveGestureListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The object is already bound to a Java object, as when Java began the
				// construction, so no new Java instance is made.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets a Java object of its own peer class, created with the
				// no-argument signature, so its overrides are reachable from Java.
				if (GetType () != typeof (SimpleOnMoveGestureListener)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// A direct instance uses the cached no-argument constructor ID of the Java class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static Delegate cb_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
#pragma warning disable 0169
			static Delegate GetOnMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_Handler ()
			{
				if (cb_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ == null)
					cb_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_);
				return cb_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
			}

			/// <summary>
			/// Called from Java when a managed subclass's peer receives onMove. It resolves this
			/// listener and the detector argument as managed wrappers, then calls the virtual
			/// OnMove, so the override runs and its result goes back to Java.
			/// </summary>
			static bool n_OnMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.SimpleOnMoveGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.SimpleOnMoveGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnMove (p0);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='MoveGestureDetector.SimpleOnMoveGestureListener']/method[@name='onMove' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.MoveGestureDetector']]"
			[Register ("onMove", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)Z", "GetOnMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_Handler")]
			public virtual unsafe bool OnMove (global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0)
			{
				if (id_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ == IntPtr.Zero)
					id_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onMove", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				bool __ret;
				// When a subclass calls base.OnMove, the non-virtual call runs the Java class's
				// own onMove and returns its boolean. A virtual call would come back to the
				// managed override.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMove", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)Z"), __args);
				return __ret;
			}

			static Delegate cb_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
#pragma warning disable 0169
			static Delegate GetOnMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_Handler ()
			{
				if (cb_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ == null)
					cb_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_);
				return cb_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
			}

			/// <summary>
			/// The same bridge for onMoveBegin; it returns the managed override's boolean to Java.
			/// </summary>
			static bool n_OnMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.SimpleOnMoveGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.SimpleOnMoveGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnMoveBegin (p0);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='MoveGestureDetector.SimpleOnMoveGestureListener']/method[@name='onMoveBegin' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.MoveGestureDetector']]"
			[Register ("onMoveBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)Z", "GetOnMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_Handler")]
			public virtual unsafe bool OnMoveBegin (global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0)
			{
				if (id_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ == IntPtr.Zero)
					id_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onMoveBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				bool __ret;
				// The exact-type check chooses virtual or non-virtual dispatch, as in OnMove.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMoveBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)Z"), __args);
				return __ret;
			}

			static Delegate cb_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
#pragma warning disable 0169
			static Delegate GetOnMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_Handler ()
			{
				if (cb_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ == null)
					cb_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_);
				return cb_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
			}

			/// <summary>
			/// Bridge for onMoveEnd; there is no result, so nothing is returned to Java.
			/// </summary>
			static void n_OnMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.SimpleOnMoveGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.SimpleOnMoveGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMoveEnd (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='MoveGestureDetector.SimpleOnMoveGestureListener']/method[@name='onMoveEnd' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.MoveGestureDetector']]"
			[Register ("onMoveEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)V", "GetOnMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_Handler")]
			public virtual unsafe void OnMoveEnd (global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0)
			{
				if (id_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ == IntPtr.Zero)
					id_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onMoveEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// A subclass that reaches here through base.OnMoveEnd runs the Java default
				// implementation non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMoveEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)V"), __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/interface[@name='MoveGestureDetector.OnMoveGestureListener']"
		[Register ("com/almeros/android/multitouch/gesturedetectors/MoveGestureDetector$OnMoveGestureListener", "", "Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector/IOnMoveGestureListenerInvoker")]
		public interface IOnMoveGestureListener : IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/interface[@name='MoveGestureDetector.OnMoveGestureListener']/method[@name='onMove' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.MoveGestureDetector']]"
			[Register ("onMove", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)Z", "GetOnMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_Handler:Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector/IOnMoveGestureListenerInvoker, Naxam.Mapbox.Droid")]
			bool OnMove (global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/interface[@name='MoveGestureDetector.OnMoveGestureListener']/method[@name='onMoveBegin' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.MoveGestureDetector']]"
			[Register ("onMoveBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)Z", "GetOnMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_Handler:Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector/IOnMoveGestureListenerInvoker, Naxam.Mapbox.Droid")]
			bool OnMoveBegin (global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/interface[@name='MoveGestureDetector.OnMoveGestureListener']/method[@name='onMoveEnd' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.MoveGestureDetector']]"
			[Register ("onMoveEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)V", "GetOnMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_Handler:Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector/IOnMoveGestureListenerInvoker, Naxam.Mapbox.Droid")]
			void OnMoveEnd (global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0);

		}

		/// <summary>
		/// Used when Java hands over an OnMoveGestureListener object that has no managed peer. The
		/// interface's Register attribute names this type, and each interface call is forwarded to
		/// the Java object through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/almeros/android/multitouch/gesturedetectors/MoveGestureDetector$OnMoveGestureListener", DoNotGenerateAcw=true)]
		internal class IOnMoveGestureListenerInvoker : global::Java.Lang.Object, IOnMoveGestureListener {

			/// <summary>
			/// Class reference for the interface itself. It is found once, when the type is
			/// initialised, and is used only to check that wrapped objects implement the interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/almeros/android/multitouch/gesturedetectors/MoveGestureDetector$OnMoveGestureListener");

			/// <summary>
			/// Returns the class of the wrapped object held by this instance rather than a fixed
			/// class, because different Java implementations of the interface may be wrapped.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnMoveGestureListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is set in the constructor
			/// and released and zeroed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed object for a handle typed as the interface, leaving the choice
			/// of wrapper to Java.Lang.Object.GetObject.
			/// </summary>
			public static IOnMoveGestureListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMoveGestureListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, because it is evaluated in the base call's
			/// argument list, so an incompatible handle is rejected before any wrapper state
			/// exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception message names the handle's actual Java class and the expected
				// interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.almeros.android.multitouch.gesturedetectors.MoveGestureDetector.OnMoveGestureListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before the base disposal. Zeroing it means a
			/// repeated Dispose finds IntPtr.Zero and skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnMoveGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Once the handle has passed Validate, the concrete class of the object is fetched
				// for later method lookups.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// GetObjectClass yields a local reference that does not outlive the current JNI
				// call, so it is promoted to a global one for use in later method calls.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is released right away, because only the global copy is
				// kept.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
#pragma warning disable 0169
			static Delegate GetOnMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_Handler ()
			{
				if (cb_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ == null)
					cb_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_);
				return cb_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
			}

			/// <summary>
			/// Callback from Java into a managed implementation. native__this is resolved as the
			/// interface, and the result of that object's OnMove is returned to Java.
			/// </summary>
			static bool n_OnMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.IOnMoveGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.IOnMoveGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnMove (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not a static one, because method IDs are looked up on this
			/// instance's class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
			public unsafe bool OnMove (global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0)
			{
				if (id_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ == IntPtr.Zero)
					id_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onMove", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// There is no exact-type check here: the call is always virtual, so the wrapped
				// Java object's own onMove supplies the result.
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onMove_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_, __args);
				return __ret;
			}

			static Delegate cb_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
#pragma warning disable 0169
			static Delegate GetOnMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_Handler ()
			{
				if (cb_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ == null)
					cb_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_);
				return cb_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
			}

			static bool n_OnMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.IOnMoveGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.IOnMoveGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnMoveBegin (p0);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
			public unsafe bool OnMoveBegin (global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0)
			{
				if (id_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ == IntPtr.Zero)
					id_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onMoveBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Forwards onMoveBegin virtually to the wrapped object and returns its boolean
				// unchanged.
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onMoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_, __args);
				return __ret;
			}

			static Delegate cb_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
#pragma warning disable 0169
			static Delegate GetOnMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_Handler ()
			{
				if (cb_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ == null)
					cb_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_);
				return cb_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
			}

			static void n_OnMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.IOnMoveGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector.IOnMoveGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMoveEnd (p0);
			}
#pragma warning restore 0169

			IntPtr id_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_;
			public unsafe void OnMoveEnd (global::Com.Almeros.Android.Multitouch.Gesturedetectors.MoveGestureDetector p0)
			{
				if (id_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ == IntPtr.Zero)
					id_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onMoveEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/MoveGestureDetector;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Forwards onMoveEnd to the wrapped Java listener; there is no result to return.
				JNIEnv.CallVoidMethod  (Handle, id_onMoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_MoveGestureDetector_, __args);
			}

		}
		
	}
}
