/*
 * Exposes the Java TwoFingerGestureDetector class to C# by routing every member through JNI on the
 * wrapped Handle or on the class reference. Four float properties read and write Java instance
 * fields directly, so their values live only in the Java object. The span and focus getters and
 * IsSloppyGesture work in both directions: C# calls reach Java, and each has a static handler that
 * lets Java calls reach a C# override. The static helpers call Java static methods on the class
 * reference. JNI method and field IDs are looked up on first use and cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Almeros.Android.Multitouch.Gesturedetectors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']"
	[global::Android.Runtime.Register("com/almeros/android/multitouch/gesturedetectors/TwoFingerGestureDetector", DoNotGenerateAcw = true)]
	public abstract class TwoFingerGestureDetector : global::Com.Almeros.Android.Multitouch.Gesturedetectors.BaseGestureDetector
	{
		/// <summary>
		/// Cached JNI ID of the Java constructor that takes a Context; it is filled only on the
		/// construction path for the bound type itself.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/field[@name='currFingerDiffX']"
		[Register ("currFingerDiffX")]
		protected float CurrFingerDiffX {
			// Reads the Java float field (JNI signature F) on every access; nothing is stored on
			// the managed side, so each read is a JNI call.
			get {
				if (currFingerDiffX_jfieldId == IntPtr.Zero)
					currFingerDiffX_jfieldId = JNIEnv.GetFieldID (class_ref, "currFingerDiffX", "F");
				return JNIEnv.GetFloatField (Handle, currFingerDiffX_jfieldId);
			}
			// Writes straight into the Java object, so Java code of the detector that reads this
			// field sees the new value at once.
			set {
				if (currFingerDiffX_jfieldId == IntPtr.Zero)
					currFingerDiffX_jfieldId = JNIEnv.GetFieldID (class_ref, "currFingerDiffX", "F");
				try {
					

					JNIEnv.SetField (Handle, currFingerDiffX_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr currFingerDiffX_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/field[@name='currFingerDiffY']"
		[Register ("currFingerDiffY")]
		protected float CurrFingerDiffY {
			// Same field pattern as CurrFingerDiffX, reading the Java currFingerDiffY field on
			// each access.
			get {
				if (currFingerDiffY_jfieldId == IntPtr.Zero)
					currFingerDiffY_jfieldId = JNIEnv.GetFieldID (class_ref, "currFingerDiffY", "F");
				return JNIEnv.GetFloatField (Handle, currFingerDiffY_jfieldId);
			}
			set {
				if (currFingerDiffY_jfieldId == IntPtr.Zero)
					currFingerDiffY_jfieldId = JNIEnv.GetFieldID (class_ref, "currFingerDiffY", "F");
				try {
					

					JNIEnv.SetField (Handle, currFingerDiffY_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr currFingerDiffY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/field[@name='prevFingerDiffX']"
		[Register ("prevFingerDiffX")]
		protected float PrevFingerDiffX {
			// Same field pattern, backed by the Java prevFingerDiffX field.
			get {
				if (prevFingerDiffX_jfieldId == IntPtr.Zero)
					prevFingerDiffX_jfieldId = JNIEnv.GetFieldID (class_ref, "prevFingerDiffX", "F");
				return JNIEnv.GetFloatField (Handle, prevFingerDiffX_jfieldId);
			}
			set {
				if (prevFingerDiffX_jfieldId == IntPtr.Zero)
					prevFingerDiffX_jfieldId = JNIEnv.GetFieldID (class_ref, "prevFingerDiffX", "F");
				try {
					

					JNIEnv.SetField (Handle, prevFingerDiffX_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr prevFingerDiffX_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/field[@name='prevFingerDiffY']"
		[Register ("prevFingerDiffY")]
		protected float PrevFingerDiffY {
			// Same field pattern, backed by the Java prevFingerDiffY field.
			get {
				if (prevFingerDiffY_jfieldId == IntPtr.Zero)
					prevFingerDiffY_jfieldId = JNIEnv.GetFieldID (class_ref, "prevFingerDiffY", "F");
				return JNIEnv.GetFloatField (Handle, prevFingerDiffY_jfieldId);
			}
			set {
				if (prevFingerDiffY_jfieldId == IntPtr.Zero)
					prevFingerDiffY_jfieldId = JNIEnv.GetFieldID (class_ref, "prevFingerDiffY", "F");
				try {
					

					JNIEnv.SetField (Handle, prevFingerDiffY_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr prevFingerDiffY_jfieldId;
		
		/// <summary>
		/// Holds the class reference once FindClass has resolved it; FindClass receives it by ref
		/// so later reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/almeros/android/multitouch/gesturedetectors/TwoFingerGestureDetector", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType name the Java and managed types these wrappers bind;
		/// the accessors below compare GetType() with ThresholdType to choose between a virtual and
		/// a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (TwoFingerGestureDetector); }
		}

		/// <summary>
		/// Wraps an existing Java object; the invoker and other subclasses use it to attach to a
		/// handle they already have.
		/// </summary>
		protected TwoFingerGestureDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/constructor[@name='TwoFingerGestureDetector' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TwoFingerGestureDetector (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and this managed peer is being
			// attached to it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JValue on the stack carries the Context reference as the constructor's only
				// argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass the Java object is created from the subclass's own type,
				// so the Java side is an instance of that subclass's peer class and its overridden
				// methods can call back into C#.
				if (GetType () != typeof (TwoFingerGestureDetector)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two: StartCreateInstance allocates the object and
					// SetHandle binds it before FinishCreateInstance runs the Java constructor, so
					// callbacks made during that constructor already find this managed object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// For the bound type itself the constructor ID is looked up once and used with the
				// class reference.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate handed to the runtime when Java's getCurrentSpan is bound to a managed
		/// subclass; it is created once and then reused.
		/// </summary>
		static Delegate cb_getCurrentSpan;
#pragma warning disable 0169
		static Delegate GetGetCurrentSpanHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetCurrentSpan so that an exception thrown
			// in managed code is marshaled rather than crossing into Java unhandled.
			if (cb_getCurrentSpan == null)
				cb_getCurrentSpan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCurrentSpan);
			return cb_getCurrentSpan;
		}

		static float n_GetCurrentSpan (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this; the existing peer is
			// looked up and the virtual CurrentSpan then runs any C# override.
			global::Com.Almeros.Android.Multitouch.Gesturedetectors.TwoFingerGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.TwoFingerGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentSpan;
		}
#pragma warning restore 0169
		/// <summary>
		/// Method ID for getCurrentSpan on the bound class, used only by the virtual-call branch.
		/// </summary>
		static IntPtr id_getCurrentSpan;
		public virtual float CurrentSpan {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/method[@name='getCurrentSpan' and count(parameter)=0]"
			[Register ("getCurrentSpan", "()F", "GetGetCurrentSpanHandler")]
			get {
				if (id_getCurrentSpan == IntPtr.Zero)
					id_getCurrentSpan = JNIEnv.GetMethodID (class_ref, "getCurrentSpan", "()F");
				// For the bound type a virtual call lets Java pick the override; for a managed
				// subclass the non-virtual call runs the Java class's own getCurrentSpan, which
				// keeps a C# override that calls base from looping back into itself through the
				// handler.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getCurrentSpan);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentSpan", "()F"));
			}
		}

		/// <summary>
		/// Same handler, peer-lookup and dispatch pattern as CurrentSpan, here for getFocusX.
		/// </summary>
		static Delegate cb_getFocusX;
#pragma warning disable 0169
		static Delegate GetGetFocusXHandler ()
		{
			if (cb_getFocusX == null)
				cb_getFocusX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetFocusX);
			return cb_getFocusX;
		}

		static float n_GetFocusX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Almeros.Android.Multitouch.Gesturedetectors.TwoFingerGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.TwoFingerGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FocusX;
		}
#pragma warning restore 0169
		static IntPtr id_getFocusX;
		public virtual float FocusX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/method[@name='getFocusX' and count(parameter)=0]"
			[Register ("getFocusX", "()F", "GetGetFocusXHandler")]
			get {
				if (id_getFocusX == IntPtr.Zero)
					id_getFocusX = JNIEnv.GetMethodID (class_ref, "getFocusX", "()F");
				// In the non-virtual branch the ThresholdClass method ID is looked up again on
				// each call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getFocusX);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFocusX", "()F"));
			}
		}

		/// <summary>
		/// Same handler, peer-lookup and dispatch pattern as CurrentSpan, here for getFocusY.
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
			global::Com.Almeros.Android.Multitouch.Gesturedetectors.TwoFingerGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.TwoFingerGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FocusY;
		}
#pragma warning restore 0169
		static IntPtr id_getFocusY;
		public virtual float FocusY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/method[@name='getFocusY' and count(parameter)=0]"
			[Register ("getFocusY", "()F", "GetGetFocusYHandler")]
			get {
				if (id_getFocusY == IntPtr.Zero)
					id_getFocusY = JNIEnv.GetMethodID (class_ref, "getFocusY", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getFocusY);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFocusY", "()F"));
			}
		}

		/// <summary>
		/// Same handler, peer-lookup and dispatch pattern as CurrentSpan, here for getPreviousSpan.
		/// </summary>
		static Delegate cb_getPreviousSpan;
#pragma warning disable 0169
		static Delegate GetGetPreviousSpanHandler ()
		{
			if (cb_getPreviousSpan == null)
				cb_getPreviousSpan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPreviousSpan);
			return cb_getPreviousSpan;
		}

		static float n_GetPreviousSpan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Almeros.Android.Multitouch.Gesturedetectors.TwoFingerGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.TwoFingerGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PreviousSpan;
		}
#pragma warning restore 0169
		static IntPtr id_getPreviousSpan;
		public virtual float PreviousSpan {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/method[@name='getPreviousSpan' and count(parameter)=0]"
			[Register ("getPreviousSpan", "()F", "GetGetPreviousSpanHandler")]
			get {
				if (id_getPreviousSpan == IntPtr.Zero)
					id_getPreviousSpan = JNIEnv.GetMethodID (class_ref, "getPreviousSpan", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getPreviousSpan);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreviousSpan", "()F"));
			}
		}

		static IntPtr id_determineFocalPoint_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/method[@name='determineFocalPoint' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("determineFocalPoint", "(Landroid/view/MotionEvent;)Landroid/graphics/PointF;", "")]
		public unsafe static global::Android.Graphics.PointF DetermineFocalPoint (global::Android.Views.MotionEvent p0)
		{
			// A static Java method, so the ID comes from GetStaticMethodID and the call goes to
			// the class reference; no instance Handle is needed.
			if (id_determineFocalPoint_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_determineFocalPoint_Landroid_view_MotionEvent_ = JNIEnv.GetStaticMethodID (class_ref, "determineFocalPoint", "(Landroid/view/MotionEvent;)Landroid/graphics/PointF;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// TransferLocalRef lets the returned PointF wrapper take over the local reference
				// that Java handed back.
				global::Android.Graphics.PointF __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallStaticObjectMethod  (class_ref, id_determineFocalPoint_Landroid_view_MotionEvent_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_getRawX_Landroid_view_MotionEvent_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/method[@name='getRawX' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='int']]"
		[Register ("getRawX", "(Landroid/view/MotionEvent;I)F", "")]
		protected unsafe static float GetRawX (global::Android.Views.MotionEvent p0, int p1)
		{
			// Static Java call taking the event and an int; the float result is passed back
			// unchanged.
			if (id_getRawX_Landroid_view_MotionEvent_I == IntPtr.Zero)
				id_getRawX_Landroid_view_MotionEvent_I = JNIEnv.GetStaticMethodID (class_ref, "getRawX", "(Landroid/view/MotionEvent;I)F");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				float __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_getRawX_Landroid_view_MotionEvent_I, __args);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_getRawY_Landroid_view_MotionEvent_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/method[@name='getRawY' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='int']]"
		[Register ("getRawY", "(Landroid/view/MotionEvent;I)F", "")]
		protected unsafe static float GetRawY (global::Android.Views.MotionEvent p0, int p1)
		{
			// Same static-call pattern as GetRawX, against the Java getRawY method.
			if (id_getRawY_Landroid_view_MotionEvent_I == IntPtr.Zero)
				id_getRawY_Landroid_view_MotionEvent_I = JNIEnv.GetStaticMethodID (class_ref, "getRawY", "(Landroid/view/MotionEvent;I)F");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				float __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_getRawY_Landroid_view_MotionEvent_I, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Handler delegate, created once, that routes Java's isSloppyGesture calls on a managed
		/// subclass to the C# override.
		/// </summary>
		static Delegate cb_isSloppyGesture_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetIsSloppyGesture_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_isSloppyGesture_Landroid_view_MotionEvent_ == null)
				cb_isSloppyGesture_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSloppyGesture_Landroid_view_MotionEvent_);
			return cb_isSloppyGesture_Landroid_view_MotionEvent_;
		}

		static bool n_IsSloppyGesture_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Almeros.Android.Multitouch.Gesturedetectors.TwoFingerGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.TwoFingerGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event is wrapped with DoNotTransfer as well, since the Java caller keeps
			// ownership of that reference.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSloppyGesture (p0);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Method ID for isSloppyGesture on the bound class, used by the virtual-call branch.
		/// </summary>
		static IntPtr id_isSloppyGesture_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='TwoFingerGestureDetector']/method[@name='isSloppyGesture' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("isSloppyGesture", "(Landroid/view/MotionEvent;)Z", "GetIsSloppyGesture_Landroid_view_MotionEvent_Handler")]
		protected unsafe virtual bool IsSloppyGesture (global::Android.Views.MotionEvent p0)
		{
			if (id_isSloppyGesture_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_isSloppyGesture_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "isSloppyGesture", "(Landroid/view/MotionEvent;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same virtual versus non-virtual choice as CurrentSpan, here passing the event as
				// the single argument.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSloppyGesture_Landroid_view_MotionEvent_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSloppyGesture", "(Landroid/view/MotionEvent;)Z"), __args);
			} finally {
			}
		}

	}

}
