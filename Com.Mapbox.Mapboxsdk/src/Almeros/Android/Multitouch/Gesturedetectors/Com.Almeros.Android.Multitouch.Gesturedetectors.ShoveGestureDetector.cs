/*
 * Exposes a Java two-finger shove gesture detector and its listener interface to C# through JNI.
 * Construction creates the Java object, and the ShovePixelsDelta property and the two protected
 * event handlers forward each call to the Java method of the same name. The static n_ methods
 * carry calls made on the Java side back into any managed override. A listener can be a wrapped
 * Java object (IOnShoveGestureListenerInvoker), a managed object that raises C# events
 * (IOnShoveGestureListenerImplementor), or a subclass of SimpleOnShoveGestureListener. Class
 * references, method IDs and callback delegates sit in static or per-instance fields that are
 * filled on first use and then reused.
 */
using Android.Runtime;
using System;
using Android.Views;
using Android.Content;

namespace Com.Almeros.Android.Multitouch.Gesturedetectors
{
    /// <summary>
    /// Ties this managed type to the named Java class; DoNotGenerateAcw means no extra Java wrapper
    /// class is produced for it, because the Java class already exists.
    /// </summary>
    [Register("com/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector", DoNotGenerateAcw = true)]
    public class ShoveGestureDetector : TwoFingerGestureDetector
    {
        /// <summary>
        /// Cache slot for the Java class reference; class_ref passes it by ref to FindClass so the
        /// lookup result is kept here, and `new` hides the base field of the same name so this type
        /// keeps its own class.
        /// </summary>
        internal static new IntPtr java_class_handle;

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; transfer tells the peer
        /// whether it takes ownership of javaReference.
        /// </summary>
        protected ShoveGestureDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java detector from a context p0 and a listener p1; both are packed as JNI
        /// arguments and handed to the Java constructor whose signature appears in the attribute.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector$OnShoveGestureListener;)V", "")]
        public unsafe ShoveGestureDetector (global::Android.Content.Context p0, global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector.IOnShoveGestureListener p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java instance already backs this peer, so the
            // constructor stops here rather than creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The arguments live on the stack only for this call; each JValue holds the object's
            // JNI handle, which the constructor calls below read.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // A managed subclass needs an instance of its own registered Java class, not of the
            // base one, so StartCreateInstance is given GetType() and finds the constructor by the
            // same signature.
            if (GetType () != typeof (ShoveGestureDetector)) {
                // TransferLocalRef hands the new local reference over to this peer; the handle is
                // set before FinishCreateInstance runs the Java constructor.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector$OnShoveGestureListener;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector$OnShoveGestureListener;)V", __args);
                return;
            }

            // The constructor method ID is looked up once and kept in the static field; zero marks
            // it as not yet found.
            if (id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_OnShoveGestureListener_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_OnShoveGestureListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector$OnShoveGestureListener;)V");
            // Exact-type path: allocate with the cached class and constructor ID, set the handle,
            // then run the constructor with the same two arguments.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_OnShoveGestureListener_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_OnShoveGestureListener_, __args);
        }

        /// <summary>
        /// Static cache for the Java constructor ID, shared by every instance of this exact type.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_OnShoveGestureListener_;

        /// <summary>
        /// Resolves the Java detector class on each access through FindClass, which keeps the
        /// result in java_class_handle so later reads reuse it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector", ref java_class_handle);
            }
        }

        /// <summary>
        /// Holds the delegate for Java calls to getShovePixelsDelta; a static field means one
        /// delegate is built and stays referenced for as long as Java may call it.
        /// </summary>
        private static Delegate cb_getShovePixelsDelta;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on ShovePixelsDelta; the runtime asks it for
        /// the delegate that backs the Java method in a managed subclass.
        /// </summary>
        static Delegate GetGetShovePixelsDeltaHandler ()
        {
            if (cb_getShovePixelsDelta == null)
                cb_getShovePixelsDelta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetShovePixelsDelta);
            return cb_getShovePixelsDelta;
        }

        /// <summary>
        /// Entry point when Java calls getShovePixelsDelta on an object backed by a managed
        /// subclass: it finds the managed peer for native__this and reads the virtual property, so
        /// a C# override supplies the value.
        /// </summary>
        static float n_GetShovePixelsDelta (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer: the handle belongs to the Java call, so looking up the peer must not
            // take ownership of it.
            global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ShovePixelsDelta;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getShovePixelsDelta, looked up against the bound class on first
        /// read.
        /// </summary>
        static IntPtr id_getShovePixelsDelta;
        /// <summary>
        /// Reads the float returned by the Java getShovePixelsDelta method; a managed subclass may
        /// override this property, and Java callers then reach that override through
        /// n_GetShovePixelsDelta.
        /// </summary>
        public virtual unsafe float ShovePixelsDelta {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='ShoveGestureDetector']/method[@name='getShovePixelsDelta' and count(parameter)=0]"
            [Register ("getShovePixelsDelta", "()F", "GetGetShovePixelsDeltaHandler")]
            get {
                if (id_getShovePixelsDelta == IntPtr.Zero)
                    id_getShovePixelsDelta = JNIEnv.GetMethodID (class_ref, "getShovePixelsDelta", "()F");
                // Exact type: a normal virtual JNI call. For a managed subclass, say MyDetector,
                // GetType() is MyDetector, so the call goes nonvirtually to the Java class's own
                // method; a virtual call would dispatch back into the override, and an override
                // calling base would recurse without end.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod  (Handle, id_getShovePixelsDelta);
                else
                    return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShovePixelsDelta", "()F"));
            }
        }

        /// <summary>
        /// Cached delegate for Java calls into HandleInProgressEvent, built once by the connector
        /// below.
        /// </summary>
        private static Delegate cb_handleInProgressEvent_ILandroid_view_MotionEvent_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in HandleInProgressEvent's Register attribute; wraps the static entry
        /// point in a delegate taking the JNI environment, this, an int and a MotionEvent handle.
        /// </summary>
        static Delegate GetHandleInProgressEvent_ILandroid_view_MotionEvent_Handler ()
        {
            if (cb_handleInProgressEvent_ILandroid_view_MotionEvent_ == null)
                cb_handleInProgressEvent_ILandroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_HandleInProgressEvent_ILandroid_view_MotionEvent_);
            return cb_handleInProgressEvent_ILandroid_view_MotionEvent_;
        }

        /// <summary>
        /// Called from Java when a managed subclass's Java object receives handleInProgressEvent;
        /// converts both handles to managed objects and invokes the virtual method so the C#
        /// override runs.
        /// </summary>
        static void n_HandleInProgressEvent_ILandroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The MotionEvent handle is borrowed from the Java caller as well, so the wrapper does
            // not take it over.
            global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.HandleInProgressEvent (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for handleInProgressEvent on the bound class.
        /// </summary>
        static IntPtr id_handleInProgressEvent_ILandroid_view_MotionEvent_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='ShoveGestureDetector']/method[@name='handleInProgressEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.MotionEvent']]"
        [Register ("handleInProgressEvent", "(ILandroid/view/MotionEvent;)V", "GetHandleInProgressEvent_ILandroid_view_MotionEvent_Handler")]
        protected override unsafe void HandleInProgressEvent (int p0, global::Android.Views.MotionEvent p1)
        {
            if (id_handleInProgressEvent_ILandroid_view_MotionEvent_ == IntPtr.Zero)
                id_handleInProgressEvent_ILandroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "handleInProgressEvent", "(ILandroid/view/MotionEvent;)V");

            // Two JNI arguments, the int p0 and the MotionEvent p1, in the order of the Java
            // signature.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);

            // Same dispatch rule as ShovePixelsDelta: virtual call for the exact type, nonvirtual
            // call to the bound Java class for a subclass so a base call from an override reaches
            // Java and not the override again; the nonvirtual method ID is looked up on every such
            // call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_handleInProgressEvent_ILandroid_view_MotionEvent_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleInProgressEvent", "(ILandroid/view/MotionEvent;)V"), __args);
        }

        /// <summary>
        /// Cached delegate for Java calls into HandleStartProgressEvent.
        /// </summary>
        private static Delegate cb_handleStartProgressEvent_ILandroid_view_MotionEvent_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in HandleStartProgressEvent's Register attribute; builds the delegate on
        /// the first request and returns the same one afterwards.
        /// </summary>
        static Delegate GetHandleStartProgressEvent_ILandroid_view_MotionEvent_Handler ()
        {
            if (cb_handleStartProgressEvent_ILandroid_view_MotionEvent_ == null)
                cb_handleStartProgressEvent_ILandroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_HandleStartProgressEvent_ILandroid_view_MotionEvent_);
            return cb_handleStartProgressEvent_ILandroid_view_MotionEvent_;
        }

        /// <summary>
        /// Java-to-managed entry for handleStartProgressEvent, with the same borrowed-handle
        /// conversion as the in-progress entry point.
        /// </summary>
        static void n_HandleStartProgressEvent_ILandroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.HandleStartProgressEvent (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for handleStartProgressEvent, shared by all instances.
        /// </summary>
        static IntPtr id_handleStartProgressEvent_ILandroid_view_MotionEvent_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='ShoveGestureDetector']/method[@name='handleStartProgressEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.MotionEvent']]"
        [Register ("handleStartProgressEvent", "(ILandroid/view/MotionEvent;)V", "GetHandleStartProgressEvent_ILandroid_view_MotionEvent_Handler")]
        protected override unsafe void HandleStartProgressEvent (int p0, global::Android.Views.MotionEvent p1)
        {
            if (id_handleStartProgressEvent_ILandroid_view_MotionEvent_ == IntPtr.Zero)
                id_handleStartProgressEvent_ILandroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "handleStartProgressEvent", "(ILandroid/view/MotionEvent;)V");

            // Arguments packed in Java parameter order, p0 then p1.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);

            // Exact type calls virtually; a subclass calls the bound Java implementation directly
            // so it does not re-enter its own override.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_handleStartProgressEvent_ILandroid_view_MotionEvent_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleStartProgressEvent", "(ILandroid/view/MotionEvent;)V"), __args);
        }

        /// <summary>
        /// The Java class used for nonvirtual calls from this type's wrappers; subclasses inherit
        /// it, so their base calls land on the detector class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in each wrapper; only an instance whose runtime type is exactly
        /// ShoveGestureDetector takes the virtual-call branch.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ShoveGestureDetector); }
        }

        /// <summary>
        /// Event data for the ongoing-shove callback: carries the detector p0 and a settable
        /// Handled flag that becomes the listener's boolean result.
        /// </summary>
        public class ShoveEventArgs : EventArgs
        {
            /// <summary>
            /// handled is the starting value of Handled; IOnShoveGestureListenerImplementor passes
            /// true, so a subscriber that leaves it alone reports the event as handled.
            /// </summary>
            public ShoveEventArgs (bool handled, global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0)
            {
                this.handled = handled;
                this.p0 = p0;
            }

            bool handled;
            public bool Handled {
                get { return handled; }
                set { handled = value; }
            }

            /// <summary>
            /// p0 can only be set through the constructor; it is the detector that raised the
            /// callback.
            /// </summary>
            global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0;
            public global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector P0 {
                get { return p0; }
            }
        }

        /// <summary>
        /// Event data for the begin callback, shaped like ShoveEventArgs; Handled becomes
        /// OnShoveBegin's return value.
        /// </summary>
        public class ShoveBeginEventArgs : EventArgs
        {
            public ShoveBeginEventArgs (bool handled, global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0)
            {
                this.handled = handled;
                this.p0 = p0;
            }

            bool handled;
            public bool Handled {
                get { return handled; }
                set { handled = value; }
            }

            global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0;
            public global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector P0 {
                get { return p0; }
            }
        }

        /// <summary>
        /// Event data for the end callback; it has no Handled flag because onShoveEnd returns void.
        /// </summary>
        public class ShoveEndEventArgs : EventArgs
        {
            public ShoveEndEventArgs (global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0)
            {
                this.p0 = p0;
            }

            global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0;
            public global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector P0 {
                get { return p0; }
            }
        }

        /// <summary>
        /// Wraps a Java object that implements the listener interface but has no managed peer, so
        /// C# code can call its three methods; the interface's Register attribute names this type
        /// for that role.
        /// </summary>
        [global::Android.Runtime.Register ("com/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector$OnShoveGestureListener", DoNotGenerateAcw=true)]
        internal class IOnShoveGestureListenerInvoker : global::Java.Lang.Object, IOnShoveGestureListener {

            /// <summary>
            /// Global reference to this object's own Java class, kept per instance because
            /// different Java objects may implement the interface with different classes; released
            /// in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed peer for a handle typed as the interface; `new` hides the
            /// inherited GetObject.
            /// </summary>
            public static new IOnShoveGestureListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnShoveGestureListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor takes the handle, so a handle to an object that
            /// does not implement the listener interface is rejected with InvalidCastException and
            /// never wrapped.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.almeros.android.multitouch.gesturedetectors.ShoveGestureDetector.OnShoveGestureListener"));
                return handle;
            }

            /// <summary>
            /// Frees the per-instance class reference before the base releases the object handle;
            /// zeroing it stops a second Dispose from deleting the same global reference twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IOnShoveGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference valid only in the current JNI frame, so
                // it is promoted to a global reference for later calls and the local one is freed
                // at once.
                var c = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (c);
                JNIEnv.DeleteLocalRef (c);
            }

            /// <summary>
            /// ThresholdClass is the object's actual class here, so the method IDs below are looked
            /// up where the Java implementation lives.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IOnShoveGestureListenerInvoker); }
            }

            /// <summary>
            /// Cached delegate for Java calls to onShove on a managed object that implements this
            /// interface.
            /// </summary>
            static Delegate cb_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
    #pragma warning disable 0169
            /// <summary>
            /// Connector named by the interface's OnShove Register attribute, with this invoker as
            /// its owning type; builds the delegate once.
            /// </summary>
            static Delegate GetOnShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_Handler ()
            {
                if (cb_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ == null)
                    cb_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_);
                return cb_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
            }

            /// <summary>
            /// Java-to-managed path: finds the managed object behind native__this as the interface,
            /// converts the detector handle, and hands the managed OnShove result back to Java.
            /// </summary>
            static bool n_OnShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector.IOnShoveGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector.IOnShoveGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnShove (p0);
                return __ret;
            }
    #pragma warning restore 0169

            /// <summary>
            /// Per-instance method ID, because it is resolved against this object's own class_ref
            /// rather than a shared class.
            /// </summary>
            IntPtr id_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
            /// <summary>
            /// Calls onShove on the wrapped Java object with the detector p0 and returns its
            /// boolean; the method ID is found on first use.
            /// </summary>
            public unsafe bool OnShove (global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0)
            {
                if (id_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ == IntPtr.Zero)
                    id_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onShove", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)Z");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // A plain virtual call fits here: the wrapped object is a Java implementation, so
                // there is no managed override to step around.
                bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_, __args);
                return __ret;
            }

            /// <summary>
            /// Cached delegate for Java calls to onShoveBegin.
            /// </summary>
            static Delegate cb_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
    #pragma warning disable 0169
            /// <summary>
            /// Connector for onShoveBegin, built once and reused.
            /// </summary>
            static Delegate GetOnShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_Handler ()
            {
                if (cb_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ == null)
                    cb_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_);
                return cb_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
            }

            /// <summary>
            /// Forwards a Java onShoveBegin call to the managed implementation and passes its
            /// boolean back.
            /// </summary>
            static bool n_OnShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector.IOnShoveGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector.IOnShoveGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnShoveBegin (p0);
                return __ret;
            }
    #pragma warning restore 0169

            /// <summary>
            /// Per-instance ID for onShoveBegin on the wrapped object's class.
            /// </summary>
            IntPtr id_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
            /// <summary>
            /// Calls onShoveBegin on the wrapped Java object; its boolean comes back unchanged.
            /// </summary>
            public unsafe bool OnShoveBegin (global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0)
            {
                if (id_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ == IntPtr.Zero)
                    id_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onShoveBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)Z");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_, __args);
                return __ret;
            }

            /// <summary>
            /// Cached delegate for Java calls to onShoveEnd; its type is an Action because the Java
            /// method returns void.
            /// </summary>
            static Delegate cb_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
    #pragma warning disable 0169
            static Delegate GetOnShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_Handler ()
            {
                if (cb_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ == null)
                    cb_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_);
                return cb_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
            }

            /// <summary>
            /// Forwards a Java onShoveEnd call to the managed implementation; nothing is returned.
            /// </summary>
            static void n_OnShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector.IOnShoveGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector.IOnShoveGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnShoveEnd (p0);
            }
    #pragma warning restore 0169

            /// <summary>
            /// Per-instance ID for onShoveEnd.
            /// </summary>
            IntPtr id_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
            /// <summary>
            /// Calls onShoveEnd on the wrapped Java object with p0 through a void JNI call.
            /// </summary>
            public unsafe void OnShoveEnd (global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0)
            {
                if (id_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ == IntPtr.Zero)
                    id_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onShoveEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_, __args);
            }

            /// <summary>
            /// Interface class read only by Validate; as a static field initializer it is looked up
            /// once, before this type's statics are first used.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector$OnShoveGestureListener");
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/interface[@name='ShoveGestureDetector.OnShoveGestureListener']"
        [Register ("com/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector$OnShoveGestureListener", "", "Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector/IOnShoveGestureListenerInvoker")]
        public interface IOnShoveGestureListener : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/interface[@name='ShoveGestureDetector.OnShoveGestureListener']/method[@name='onShove' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.ShoveGestureDetector']]"
            [Register ("onShove", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)Z", "GetOnShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_Handler:Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector/IOnShoveGestureListenerInvoker, Naxam.Mapbox.Droid")]
            bool OnShove (global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/interface[@name='ShoveGestureDetector.OnShoveGestureListener']/method[@name='onShoveBegin' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.ShoveGestureDetector']]"
            [Register ("onShoveBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)Z", "GetOnShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_Handler:Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector/IOnShoveGestureListenerInvoker, Naxam.Mapbox.Droid")]
            bool OnShoveBegin (global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/interface[@name='ShoveGestureDetector.OnShoveGestureListener']/method[@name='onShoveEnd' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.ShoveGestureDetector']]"
            [Register ("onShoveEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)V", "GetOnShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_Handler:Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector/IOnShoveGestureListenerInvoker, Naxam.Mapbox.Droid")]
            void OnShoveEnd (global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0);

        }

        /// <summary>
        /// Java peer that lets C# events stand in for a listener: each interface method raises the
        /// matching handler field with sender as the event sender, and the Java class registered
        /// under this name passes its calls to these methods.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector_OnShoveGestureListenerImplementor")]
        internal sealed class IOnShoveGestureListenerImplementor : global::Java.Lang.Object, IOnShoveGestureListener {
            /// <summary>
            /// The object passed as sender to every handler, stored exactly as given.
            /// </summary>
            object sender;

            /// <summary>
            /// Creates the Java peer through its no-argument constructor and hands the local
            /// reference to the base.
            /// </summary>
            public IOnShoveGestureListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector_OnShoveGestureListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

#pragma warning disable 0169

            /// <summary>
            /// A public field, not an event: callers combine or clear it directly, and null means
            /// no subscribers.
            /// </summary>
            public EventHandler<ShoveEventArgs> OnShoveHandler;
            public bool OnShove (global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0)
            {
                // Copying the field into a local means the null check and the call use the same
                // delegate, even if another thread clears the field in between.
                var __h = OnShoveHandler;
                // With no subscribers the shove is reported as not handled.
                if (__h == null)
                    return false;

                // Handled starts true and every subscriber of a multicast handler shares the same
                // args, so the last write wins: with two subscribers where only the second sets
                // Handled to false, OnShove returns false.
                var __e = new ShoveEventArgs (true, p0);
                __h (sender, __e);

                return __e.Handled;
            }

            public EventHandler<ShoveBeginEventArgs> OnShoveBeginHandler;
            /// <summary>
            /// Same rules as OnShove: false with no handlers, otherwise the shared Handled value
            /// after all handlers ran.
            /// </summary>
            public bool OnShoveBegin (global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0)
            {
                var __h = OnShoveBeginHandler;
                if (__h == null)
                    return false;

                var __e = new ShoveBeginEventArgs (true, p0);
                __h (sender, __e);

                return __e.Handled;
            }

            public EventHandler<ShoveEndEventArgs> OnShoveEndHandler;
            /// <summary>
            /// Raises OnShoveEndHandler if it is set; with no handlers the call does nothing.
            /// </summary>
            public void OnShoveEnd (global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0)
            {
                var __h = OnShoveEndHandler;
                if (__h != null)
                    __h (sender, new ShoveEndEventArgs (p0));
            }

            /// <summary>
            /// True when none of the three handler fields has a subscriber, so the implementor
            /// forwards nothing; value must not be null, since its fields are read directly.
            /// </summary>
            internal static bool __IsEmpty (IOnShoveGestureListenerImplementor value)
            {
                return value.OnShoveHandler == null && value.OnShoveBeginHandler == null && value.OnShoveEndHandler == null;
            }
#pragma warning restore 0169
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='ShoveGestureDetector.SimpleOnShoveGestureListener']"
        [Register ("com/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector$SimpleOnShoveGestureListener", DoNotGenerateAcw=true)]
        public class SimpleOnShoveGestureListener : global::Java.Lang.Object, IOnShoveGestureListener {

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='ShoveGestureDetector.SimpleOnShoveGestureListener']/constructor[@name='ShoveGestureDetector.SimpleOnShoveGestureListener' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public SimpleOnShoveGestureListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A set handle means a Java instance already backs this peer, so no new one is
                // made.
                if (Handle != IntPtr.Zero)
                    return;

                // A managed subclass gets an instance of its own registered Java class, built with
                // the no-argument constructor, so Java calls to onShove and the others reach its
                // overrides through the n_ methods below.
                if (GetType () != typeof (SimpleOnShoveGestureListener)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // Exact type: the no-argument constructor ID on the adapter's Java class, looked
                // up once.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Sets the handle before the constructor runs, in the same order as the detector's
                // constructor.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            }

            /// <summary>
            /// Static cache for the adapter's constructor ID.
            /// </summary>
            static IntPtr id_ctor;

            /// <summary>
            /// Wraps an existing Java adapter object; subclasses can chain to it to bind a given
            /// handle.
            /// </summary>
            protected SimpleOnShoveGestureListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Class reference cache for the adapter class, kept apart from the detector's own
            /// cache.
            /// </summary>
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// Looks up the adapter class, keeping the result in java_class_handle for later reads.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector$SimpleOnShoveGestureListener", ref java_class_handle);
                }
            }

            /// <summary>
            /// Target of nonvirtual calls from subclasses: the adapter's own Java methods.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Only instances whose runtime type is exactly SimpleOnShoveGestureListener take the
            /// virtual-call branch.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (SimpleOnShoveGestureListener); }
            }

            /// <summary>
            /// Cached delegate for Java calls to onShove on a subclass's Java object.
            /// </summary>
            static Delegate cb_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
    #pragma warning disable 0169
            /// <summary>
            /// Connector named in OnShove's Register attribute below; builds the delegate once.
            /// </summary>
            static Delegate GetOnShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_Handler ()
            {
                if (cb_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ == null)
                    cb_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_);
                return cb_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
            }

            /// <summary>
            /// Java-to-managed path: finds the subclass instance behind native__this and calls its
            /// OnShove, so the C# override's result goes back to Java.
            /// </summary>
            static bool n_OnShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector.SimpleOnShoveGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector.SimpleOnShoveGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnShove (p0);
                return __ret;
            }
    #pragma warning restore 0169

            /// <summary>
            /// Static method ID for onShove on the adapter class.
            /// </summary>
            static IntPtr id_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='ShoveGestureDetector.SimpleOnShoveGestureListener']/method[@name='onShove' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.ShoveGestureDetector']]"
            [Register ("onShove", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)Z", "GetOnShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_Handler")]
            public virtual unsafe bool OnShove (global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0)
            {
                if (id_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ == IntPtr.Zero)
                    id_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onShove", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)Z");

                // The single argument is the detector that raised the callback.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                bool __ret;
                // Exact type: virtual call. Subclass: nonvirtual call into the adapter's Java
                // onShove, which is what base.OnShove in an override reaches; a virtual call there
                // would re-enter the override.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod (Handle, id_onShove_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShove", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)Z"), __args);
                return __ret;
            }

            /// <summary>
            /// Cached delegate for onShoveBegin callbacks.
            /// </summary>
            static Delegate cb_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
    #pragma warning disable 0169
            /// <summary>
            /// Connector for onShoveBegin, built on the first request.
            /// </summary>
            static Delegate GetOnShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_Handler ()
            {
                if (cb_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ == null)
                    cb_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_);
                return cb_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
            }

            /// <summary>
            /// Forwards a Java onShoveBegin call to the managed, possibly overridden, OnShoveBegin.
            /// </summary>
            static bool n_OnShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector.SimpleOnShoveGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector.SimpleOnShoveGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnShoveBegin (p0);
                return __ret;
            }
    #pragma warning restore 0169

            /// <summary>
            /// Static method ID for onShoveBegin on the adapter class.
            /// </summary>
            static IntPtr id_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='ShoveGestureDetector.SimpleOnShoveGestureListener']/method[@name='onShoveBegin' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.ShoveGestureDetector']]"
            [Register ("onShoveBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)Z", "GetOnShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_Handler")]
            public virtual unsafe bool OnShoveBegin (global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0)
            {
                if (id_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ == IntPtr.Zero)
                    id_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onShoveBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)Z");

                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                bool __ret;
                // Same dispatch as OnShove: virtual for the exact type, nonvirtual to the adapter
                // class for a subclass.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod (Handle, id_onShoveBegin_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShoveBegin", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)Z"), __args);
                return __ret;
            }

            /// <summary>
            /// Cached delegate for onShoveEnd callbacks, an Action because the Java method is void.
            /// </summary>
            static Delegate cb_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
    #pragma warning disable 0169
            /// <summary>
            /// Connector for onShoveEnd, built once and reused.
            /// </summary>
            static Delegate GetOnShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_Handler ()
            {
                if (cb_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ == null)
                    cb_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_);
                return cb_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
            }

            /// <summary>
            /// Forwards a Java onShoveEnd call to the managed OnShoveEnd.
            /// </summary>
            static void n_OnShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector.SimpleOnShoveGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector.SimpleOnShoveGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0 = global::Java.Lang.Object.GetObject<global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnShoveEnd (p0);
            }
    #pragma warning restore 0169

            /// <summary>
            /// Static method ID for onShoveEnd on the adapter class.
            /// </summary>
            static IntPtr id_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.almeros.android.multitouch.gesturedetectors']/class[@name='ShoveGestureDetector.SimpleOnShoveGestureListener']/method[@name='onShoveEnd' and count(parameter)=1 and parameter[1][@type='com.almeros.android.multitouch.gesturedetectors.ShoveGestureDetector']]"
            [Register ("onShoveEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)V", "GetOnShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_Handler")]
            public virtual unsafe void OnShoveEnd (global::Com.Almeros.Android.Multitouch.Gesturedetectors.ShoveGestureDetector p0)
            {
                if (id_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ == IntPtr.Zero)
                    id_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onShoveEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)V");

                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                // Same rule again; the nonvirtual ID is fetched on every subclass call, while the
                // virtual one stays cached.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_onShoveEnd_Lcom_almeros_android_multitouch_gesturedetectors_ShoveGestureDetector_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShoveEnd", "(Lcom/almeros/android/multitouch/gesturedetectors/ShoveGestureDetector;)V"), __args);
            }
        }
    }
}
