/*
 * Wraps an existing Java marker-view options class so managed code can call it through JNI, and so
 * Java can call back into managed subclasses. Protected properties read and write the Java
 * object's instance fields directly, while the public members call Java methods by a
 * name-plus-signature key and wrap the returned reference in a managed peer. Each overridable Java
 * method has a static delegate field, a connector that builds that delegate once, and a static
 * callback that resolves the managed peer and forwards the call. Every lookup goes through the
 * shared static _members table, which caches field and method IDs for the Java class. A managed
 * instance must first be bound to a Java object by one of the two constructors before any member
 * is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Mapboxsdk.Annotations
{
    /// <summary>
    /// Marking the type obsolete makes every managed use of it raise a compiler warning with this
    /// message, without changing how it runs.
    /// </summary>
    [Obsolete ("This class is obsoleted in this android platform")]
    [global::Android.Runtime.Register ("com/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"U extends com.mapbox.mapboxsdk.annotations.MarkerView","T extends com.mapbox.mapboxsdk.annotations.BaseMarkerViewOptions<U, T>"})]
    public abstract class BaseMarkerViewOptions : global::Java.Lang.Object, global::Android.OS.IParcelable {
        // Reads and writes the Java float field "alpha" in place on the Java object, so a value
        // set here is what the Java methods see, with no managed copy in between.
        [global::Android.Runtime.Register ("alpha")]
        protected float _alpha {
            // The key "alpha.F" is the field name followed by its JNI type code, F for float;
            // _members resolves it to a field ID and caches it.
            get {
                const string __id = "alpha.F";
                var __v = _members.InstanceFields.GetSingleValue (__id, this);
                return __v;
            }
            // Writes straight into the Java field; no range check is made on the managed side, so
            // any float, including NaN, reaches Java unchanged.
            set {
                const string __id = "alpha.F";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        // Same float field pattern as _alpha, keyed on the Java field "anchorU".
        [global::Android.Runtime.Register ("anchorU")]
        protected float _anchorU {
            get {
                const string __id = "anchorU.F";
                var __v = _members.InstanceFields.GetSingleValue (__id, this);
                return __v;
            }
            set {
                const string __id = "anchorU.F";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        // Same float field pattern, keyed on "anchorV"; each key must match the Java field name
        // and type exactly or the field lookup fails at run time.
        [global::Android.Runtime.Register ("anchorV")]
        protected float _anchorV {
            get {
                const string __id = "anchorV.F";
                var __v = _members.InstanceFields.GetSingleValue (__id, this);
                return __v;
            }
            set {
                const string __id = "anchorV.F";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        // Boolean fields use the JNI type code Z and the boolean read method instead of the float
        // one.
        [global::Android.Runtime.Register ("flat")]
        protected bool _flat {
            get {
                const string __id = "flat.Z";
                var __v = _members.InstanceFields.GetBooleanValue (__id, this);
                return __v;
            }
            set {
                const string __id = "flat.Z";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        // Object fields carry the full JNI class descriptor in their key, here
        // "Lcom/mapbox/mapboxsdk/annotations/Icon;", so the lookup matches the declared Java type.
        [global::Android.Runtime.Register ("icon")]
        protected global::Com.Mapbox.Mapboxsdk.Annotations.Icon _icon {
            get {
                const string __id = "icon.Lcom/mapbox/mapboxsdk/annotations/Icon;";
			// GetObjectValue returns a new JNI local reference to whatever the field holds; its
			// raw handle is taken so it can be handed to the peer lookup.
			IntPtr native__v = _members.InstanceFields.GetObjectValue (__id, this).Handle;
			// TransferLocalRef hands the local reference to the wrapper, which releases it, so the
			// getter leaves no local reference behind; a null field yields a null managed value.
			var __v = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.Icon> (native__v, JniHandleOwnership.TransferLocalRef);
			return __v;
            }
            set {
			const string __id = "icon.Lcom/mapbox/mapboxsdk/annotations/Icon;";
                // ToLocalJniHandle gives a fresh local reference to the value's Java object, which
                // is owned by this setter.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    // Deleting the local reference in finally frees it even when SetValue throws;
                    // the field keeps its own reference to the object, so deleting this one does
                    // not clear the field.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Float field "infoWindowAnchorU", read and written like _alpha.
        [global::Android.Runtime.Register ("infoWindowAnchorU")]
        protected float _infoWindowAnchorU {
            get {
                const string __id = "infoWindowAnchorU.F";
                var __v = _members.InstanceFields.GetSingleValue (__id, this);
                return __v;
            }
            set {
                const string __id = "infoWindowAnchorU.F";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        // Float field "infoWindowAnchorV", read and written like _alpha.
        [global::Android.Runtime.Register ("infoWindowAnchorV")]
        protected float _infoWindowAnchorV {
            get {
                const string __id = "infoWindowAnchorV.F";
                var __v = _members.InstanceFields.GetSingleValue (__id, this);
                return __v;
            }
            set {
                const string __id = "infoWindowAnchorV.F";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        // Object field typed as LatLng; reads wrap the returned local reference, and writes pass a
        // temporary local reference that is deleted afterwards.
        [global::Android.Runtime.Register ("position")]
        protected global::Com.Mapbox.Mapboxsdk.Geometry.LatLng _position {
            get {
                const string __id = "position.Lcom/mapbox/mapboxsdk/geometry/LatLng;";
			// A new local reference to the LatLng stored in the Java field, later owned by the
			// wrapper returned below.
			IntPtr native__v = _members.InstanceFields.GetObjectValue (__id, this).Handle;
			var __v = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Geometry.LatLng> (native__v, JniHandleOwnership.TransferLocalRef);
			return __v;
            }
            set {
			const string __id = "position.Lcom/mapbox/mapboxsdk/geometry/LatLng;";
                // The temporary local reference lives only for the SetValue call and is deleted in
                // the finally block.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Float field "rotation", same pattern as _alpha.
        [global::Android.Runtime.Register ("rotation")]
        protected float _rotation {
            get {
                const string __id = "rotation.F";
                var __v = _members.InstanceFields.GetSingleValue (__id, this);
                return __v;
            }
            set {
                const string __id = "rotation.F";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        // Boolean field "selected", read and written with the Z type code like _flat.
        [global::Android.Runtime.Register ("selected")]
        protected bool _selected {
            get {
                const string __id = "selected.Z";
                var __v = _members.InstanceFields.GetBooleanValue (__id, this);
                return __v;
            }
            set {
                const string __id = "selected.Z";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        // String fields are object fields of type java/lang/String, but they convert to and from a
        // managed string rather than a wrapper peer.
        [global::Android.Runtime.Register ("snippet")]
        protected string _snippet {
            get {
                const string __id = "snippet.Ljava/lang/String;";
			IntPtr native__v = _members.InstanceFields.GetObjectValue (__id, this).Handle;
			// GetString copies the Java string's characters into a managed string and, with
			// TransferLocalRef, releases the local reference it was given.
			var __v = JNIEnv.GetString (native__v, JniHandleOwnership.TransferLocalRef);
			return __v;
            }
            set {
			const string __id = "snippet.Ljava/lang/String;";
                // NewString builds a new Java string from the managed text and returns a local
                // reference to it, which the finally block deletes once the field holds the
                // string.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // String field "title", handled the same way as _snippet.
        [global::Android.Runtime.Register ("title")]
        protected string _title {
            get {
                const string __id = "title.Ljava/lang/String;";
			IntPtr native__v = _members.InstanceFields.GetObjectValue (__id, this).Handle;
			// Copies the Java string out and frees the local reference in one step.
			var __v = JNIEnv.GetString (native__v, JniHandleOwnership.TransferLocalRef);
			return __v;
            }
            set {
			const string __id = "title.Ljava/lang/String;";
                // The Java string made here stays reachable through the field after its local
                // reference is deleted below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Boolean field "visible", same pattern as _flat.
        [global::Android.Runtime.Register ("visible")]
        protected bool _visible {
            get {
                const string __id = "visible.Z";
                var __v = _members.InstanceFields.GetBooleanValue (__id, this);
                return __v;
            }
            set {
                const string __id = "visible.Z";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        // Handle of the Java class object held by _members; the new modifier hides the base
        // class's member of the same name so lookups through this type use this class.
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Exposes the shared member table so the base Java.Lang.Object code resolves fields and
        // methods against this Java class.
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // Java class handle the runtime uses as the boundary when it checks whether a call is to
        // this class's own methods or to a subclass override.
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        // Managed counterpart of ThresholdClass; for an instance of a managed subclass, GetType
        // differs from this type, which is how overrides are told apart.
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Used when the runtime wraps an existing Java object; transfer says whether the wrapper
        // takes ownership of javaReference or makes its own reference.
        protected BaseMarkerViewOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Creates a new Java object through the Java no-argument constructor, signature ()V, and
        // binds it to this managed instance.
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe BaseMarkerViewOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound, such as when Java created
            // the object first and the runtime is building its managed peer; creating a second one
            // would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // StartCreateInstance uses the runtime type of this, so a managed subclass gets its
            // own Java class allocated rather than the base one.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // The handle is bound before FinishCreateInstance runs the Java constructor, so any
            // call Java makes back into this object during construction finds this instance.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the object allocated above; the three steps must stay
            // in this order.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Holds the callback delegate once it is built; keeping it in a static field keeps it from
        // being collected while Java holds a pointer to it.
        static Delegate cb_getAlpha;
#pragma warning disable 0169
        // Connector named in the Register attribute on Alpha; the runtime calls it by that name
        // when a managed subclass overrides Alpha, to get the callback it registers with Java.
        static Delegate GetGetAlphaHandler ()
        {
            // Built on first request and reused afterwards; JNINativeWrapper.CreateDelegate wraps
            // n_GetAlpha so managed exceptions are handled at the Java boundary.
            if (cb_getAlpha == null)
                cb_getAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlpha);
            return cb_getAlpha;
        }

        static IntPtr n_GetAlpha (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference to this belongs to the Java caller; the wrapper
            // must not free it.
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a new local reference that Java receives as the
            // return value; a null result becomes a Java null.
            return JNIEnv.ToLocalJniHandle (__this.Alpha);
        }
#pragma warning restore 0169

        // Calls Java getAlpha, whose signature returns a BaseMarkerViewOptions, and wraps that
        // object.
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions Alpha {
            [global::Android.Runtime.Register ("getAlpha", "()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetGetAlphaHandler")]
            get {
                const string __id = "getAlpha.()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
                // A virtual call, so a Java subclass override of getAlpha runs; the null argument
                // pointer means the method takes no arguments.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Takes ownership of the returned local reference; the result may be this same
                // instance's peer or another wrapper, depending on what Java returns.
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for the getAnchorU callback, kept alive for the same reason as
        // cb_getAlpha.
        static Delegate cb_getAnchorU;
#pragma warning disable 0169
        // Connector named by the Register attribute on AnchorU.
        static Delegate GetGetAnchorUHandler ()
        {
            if (cb_getAnchorU == null)
                cb_getAnchorU = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnchorU);
            return cb_getAnchorU;
        }

        // Java-to-managed callback for getAnchorU: find the peer, call its AnchorU, return a new
        // local reference.
        static IntPtr n_GetAnchorU (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AnchorU);
        }
#pragma warning restore 0169

        // Forwards to Java getAnchorU and wraps the returned object in a managed peer.
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions AnchorU {
            [global::Android.Runtime.Register ("getAnchorU", "()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetGetAnchorUHandler")]
            get {
                const string __id = "getAnchorU.()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for the getAnchorV callback.
        static Delegate cb_getAnchorV;
#pragma warning disable 0169
        static Delegate GetGetAnchorVHandler ()
        {
            if (cb_getAnchorV == null)
                cb_getAnchorV = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnchorV);
            return cb_getAnchorV;
        }

        // Java-to-managed callback for getAnchorV, same steps as n_GetAlpha.
        static IntPtr n_GetAnchorV (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AnchorV);
        }
#pragma warning restore 0169

        // Forwards to Java getAnchorV; the result is typed as the options class, matching the Java
        // signature.
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions AnchorV {
            [global::Android.Runtime.Register ("getAnchorV", "()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetGetAnchorVHandler")]
            get {
                const string __id = "getAnchorV.()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for the getIcon callback.
        static Delegate cb_getIcon;
#pragma warning disable 0169
        static Delegate GetGetIconHandler ()
        {
            if (cb_getIcon == null)
                cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcon);
            return cb_getIcon;
        }

        // Java-to-managed callback for getIcon; the reference to this is borrowed, the returned
        // one is new.
        static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Icon);
        }
#pragma warning restore 0169

        // Forwards to Java getIcon; its registered return type is the options class, not Icon, so
        // the result is wrapped as BaseMarkerViewOptions.
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions Icon {
            [global::Android.Runtime.Register ("getIcon", "()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetGetIconHandler")]
            get {
                const string __id = "getIcon.()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for the getInfoWindowAnchorU callback.
        static Delegate cb_getInfoWindowAnchorU;
#pragma warning disable 0169
        static Delegate GetGetInfoWindowAnchorUHandler ()
        {
            if (cb_getInfoWindowAnchorU == null)
                cb_getInfoWindowAnchorU = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfoWindowAnchorU);
            return cb_getInfoWindowAnchorU;
        }

        // Java-to-managed callback for getInfoWindowAnchorU.
        static IntPtr n_GetInfoWindowAnchorU (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.InfoWindowAnchorU);
        }
#pragma warning restore 0169

        // Forwards to Java getInfoWindowAnchorU and wraps the result.
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions InfoWindowAnchorU {
            [global::Android.Runtime.Register ("getInfoWindowAnchorU", "()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetGetInfoWindowAnchorUHandler")]
            get {
                const string __id = "getInfoWindowAnchorU.()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for the getInfoWindowAnchorV callback.
        static Delegate cb_getInfoWindowAnchorV;
#pragma warning disable 0169
        static Delegate GetGetInfoWindowAnchorVHandler ()
        {
            if (cb_getInfoWindowAnchorV == null)
                cb_getInfoWindowAnchorV = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfoWindowAnchorV);
            return cb_getInfoWindowAnchorV;
        }

        // Java-to-managed callback for getInfoWindowAnchorV.
        static IntPtr n_GetInfoWindowAnchorV (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.InfoWindowAnchorV);
        }
#pragma warning restore 0169

        // Forwards to Java getInfoWindowAnchorV and wraps the result.
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions InfoWindowAnchorV {
            [global::Android.Runtime.Register ("getInfoWindowAnchorV", "()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetGetInfoWindowAnchorVHandler")]
            get {
                const string __id = "getInfoWindowAnchorV.()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for getMarker; this one feeds the abstract Marker, so every call from
        // Java lands in a subclass.
        static Delegate cb_getMarker;
#pragma warning disable 0169
        static Delegate GetGetMarkerHandler ()
        {
            if (cb_getMarker == null)
                cb_getMarker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarker);
            return cb_getMarker;
        }

        // Because Marker is abstract, this callback always runs the concrete subclass's getter and
        // returns its MarkerView as a new local reference.
        static IntPtr n_GetMarker (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Marker);
        }
#pragma warning restore 0169

        // Subclasses supply the marker; the Register attribute on the getter ties it to Java
        // getMarker with a MarkerView return type, matching the U type parameter.
        public abstract global::Com.Mapbox.Mapboxsdk.Annotations.MarkerView Marker
        {
            // Naming the connector on an abstract member is what lets Java calls to getMarker
            // reach the subclass implementation.
            [global::Android.Runtime.Register ("getMarker", "()Lcom/mapbox/mapboxsdk/annotations/MarkerView;", "GetGetMarkerHandler")]
            get;
        }

        // Delegate cache for the getPosition callback.
        static Delegate cb_getPosition;
#pragma warning disable 0169
        static Delegate GetGetPositionHandler ()
        {
            if (cb_getPosition == null)
                cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
            return cb_getPosition;
        }

        // Java-to-managed callback for getPosition.
        static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Position);
        }
#pragma warning restore 0169

        // Forwards to Java getPosition and wraps the returned options object.
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions Position {
            [global::Android.Runtime.Register ("getPosition", "()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetGetPositionHandler")]
            get {
                const string __id = "getPosition.()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for the getRotation callback.
        static Delegate cb_getRotation;
#pragma warning disable 0169
        static Delegate GetGetRotationHandler ()
        {
            if (cb_getRotation == null)
                cb_getRotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRotation);
            return cb_getRotation;
        }

        // Java-to-managed callback for getRotation.
        static IntPtr n_GetRotation (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Rotation);
        }
#pragma warning restore 0169

        // Forwards to Java getRotation and wraps the result.
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions Rotation {
            [global::Android.Runtime.Register ("getRotation", "()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetGetRotationHandler")]
            get {
                const string __id = "getRotation.()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for the getSnippet callback.
        static Delegate cb_getSnippet;
#pragma warning disable 0169
        static Delegate GetGetSnippetHandler ()
        {
            if (cb_getSnippet == null)
                cb_getSnippet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSnippet);
            return cb_getSnippet;
        }

        // Java-to-managed callback for getSnippet.
        static IntPtr n_GetSnippet (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Snippet);
        }
#pragma warning restore 0169

        // Forwards to Java getSnippet; its registered return type is the options class, so no
        // string conversion happens here.
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions Snippet {
            [global::Android.Runtime.Register ("getSnippet", "()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetGetSnippetHandler")]
            get {
                const string __id = "getSnippet.()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for getThis, which feeds the abstract This.
        static Delegate cb_getThis;
#pragma warning disable 0169
        static Delegate GetGetThisHandler ()
        {
            if (cb_getThis == null)
                cb_getThis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThis);
            return cb_getThis;
        }

        // Always runs the concrete subclass's This, since there is no base body, and returns its
        // result to Java as a new local reference.
        static IntPtr n_GetThis (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.This);
        }
#pragma warning restore 0169

        // Subclasses return the options object typed as the Java T parameter, which is erased here
        // to BaseMarkerViewOptions.
        public abstract global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions This
        {
            [global::Android.Runtime.Register ("getThis", "()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetGetThisHandler")]
            get;
        }

        // Delegate cache for the getTitle callback.
        static Delegate cb_getTitle;
#pragma warning disable 0169
        static Delegate GetGetTitleHandler ()
        {
            if (cb_getTitle == null)
                cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
            return cb_getTitle;
        }

        // Java-to-managed callback for getTitle.
        static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Title);
        }
#pragma warning restore 0169

        // Forwards to Java getTitle and wraps the result as the options class.
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions Title {
            [global::Android.Runtime.Register ("getTitle", "()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetGetTitleHandler")]
            get {
                const string __id = "getTitle.()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for the one-float alpha method; the F suffix separates it from the field
        // key "alpha.F" and from the getter.
        static Delegate cb_alpha_F;
#pragma warning disable 0169
        // Connector for InvokeAlpha; its delegate type takes the float argument that Java passes
        // straight through.
        static Delegate GetInvokeAlpha_FHandler ()
        {
            if (cb_alpha_F == null)
                cb_alpha_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_InvokeAlpha_F);
            return cb_alpha_F;
        }

        // Java floats arrive as a plain float p0, so no conversion or reference handling is needed
        // for the argument.
        static IntPtr n_InvokeAlpha_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.InvokeAlpha (p0));
        }
#pragma warning restore 0169

        // Calls Java alpha(float), which returns the options object; the Invoke prefix keeps it
        // from clashing with the _alpha field and Alpha property on the managed side.
        [global::Android.Runtime.Register ("alpha", "(F)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetInvokeAlpha_FHandler")]
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions InvokeAlpha (float p0)
        {
            const string __id = "alpha.(F)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
            // The argument array lives on the stack for the duration of this call only, which is
            // why the method is unsafe.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Delegate cache for the two-float anchor callback.
        static Delegate cb_anchor_FF;
#pragma warning disable 0169
        static Delegate GetAnchor_FFHandler ()
        {
            if (cb_anchor_FF == null)
                cb_anchor_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_Anchor_FF);
            return cb_anchor_FF;
        }

        // p0 and p1 arrive in Java argument order and are passed to Anchor in that same order.
        static IntPtr n_Anchor_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Anchor (p0, p1));
        }
#pragma warning restore 0169

        // Calls Java anchor(float, float) and wraps the returned options object.
        [global::Android.Runtime.Register ("anchor", "(FF)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetAnchor_FFHandler")]
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions Anchor (float p0, float p1)
        {
            const string __id = "anchor.(FF)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
            // Slot order must follow the signature "(FF)": for Anchor(0.5f, 1f) slot 0 holds 0.5
            // and slot 1 holds 1.0; swapping them would swap the values Java receives.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Delegate cache for the boolean flat setter callback.
        static Delegate cb_flat_Z;
#pragma warning disable 0169
        static Delegate GetFlat_ZHandler ()
        {
            if (cb_flat_Z == null)
                cb_flat_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Flat_Z);
            return cb_flat_Z;
        }

        // The Java boolean arrives as a managed bool p0.
        static IntPtr n_Flat_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Flat (p0));
        }
#pragma warning restore 0169

        // Calls Java flat(boolean), registered with the Z type code, and wraps the returned
        // options object.
        [global::Android.Runtime.Register ("flat", "(Z)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetFlat_ZHandler")]
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions Flat (bool p0)
        {
            const string __id = "flat.(Z)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The bool is packed into the single argument slot expected by "(Z)".
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Delegate cache for the icon(Icon) callback; the name carries the parameter's JNI
        // descriptor to keep it distinct.
        static Delegate cb_icon_Lcom_mapbox_mapboxsdk_annotations_Icon_;
#pragma warning disable 0169
        static Delegate GetInvokeIcon_Lcom_mapbox_mapboxsdk_annotations_Icon_Handler ()
        {
            if (cb_icon_Lcom_mapbox_mapboxsdk_annotations_Icon_ == null)
                cb_icon_Lcom_mapbox_mapboxsdk_annotations_Icon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeIcon_Lcom_mapbox_mapboxsdk_annotations_Icon_);
            return cb_icon_Lcom_mapbox_mapboxsdk_annotations_Icon_;
        }

        // Callback for Java icon(Icon) on a managed subclass; both the reference to this and the
        // argument are borrowed from the Java caller.
        static IntPtr n_InvokeIcon_Lcom_mapbox_mapboxsdk_annotations_Icon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the Icon reference belongs to the caller's frame; a Java null
            // yields a null p0.
            global::Com.Mapbox.Mapboxsdk.Annotations.Icon p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.Icon> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeIcon (p0));
            return __ret;
        }
#pragma warning restore 0169

        // Calls Java icon(Icon) and wraps the returned options object.
        [global::Android.Runtime.Register ("icon", "(Lcom/mapbox/mapboxsdk/annotations/Icon;)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetInvokeIcon_Lcom_mapbox_mapboxsdk_annotations_Icon_Handler")]
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions InvokeIcon (global::Com.Mapbox.Mapboxsdk.Annotations.Icon p0)
        {
            const string __id = "icon.(Lcom/mapbox/mapboxsdk/annotations/Icon;)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null Icon is sent as a zero handle, which Java sees as null; otherwise the
            // existing handle is borrowed, not duplicated, for the call.
            __args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Delegate cache for the two-float infoWindowAnchor callback.
        static Delegate cb_infoWindowAnchor_FF;
#pragma warning disable 0169
        static Delegate GetInfoWindowAnchor_FFHandler ()
        {
            if (cb_infoWindowAnchor_FF == null)
                cb_infoWindowAnchor_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_InfoWindowAnchor_FF);
            return cb_infoWindowAnchor_FF;
        }

        // Both floats are forwarded in Java argument order.
        static IntPtr n_InfoWindowAnchor_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.InfoWindowAnchor (p0, p1));
        }
#pragma warning restore 0169

        // Calls Java infoWindowAnchor(float, float) and wraps the result.
        [global::Android.Runtime.Register ("infoWindowAnchor", "(FF)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetInfoWindowAnchor_FFHandler")]
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions InfoWindowAnchor (float p0, float p1)
        {
            const string __id = "infoWindowAnchor.(FF)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
            // Two slots, filled in signature order, for the "(FF)" parameters.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Delegate cache for the isFlat callback.
        static Delegate cb_isFlat;
#pragma warning disable 0169
        static Delegate GetIsFlatHandler ()
        {
            if (cb_isFlat == null)
                cb_isFlat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsFlat);
            return cb_isFlat;
        }

        // Java-to-managed callback for isFlat; returns whatever the managed IsFlat gives, as a new
        // local reference.
        static IntPtr n_IsFlat (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.IsFlat ());
        }
#pragma warning restore 0169

        // Registered with a return type of the options class, so the result is wrapped as an
        // object, not read as a bool.
        [global::Android.Runtime.Register ("isFlat", "()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetIsFlatHandler")]
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions IsFlat ()
        {
            const string __id = "isFlat.()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
            // No arguments, so the argument pointer is null.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Delegate cache for the isVisible callback.
        static Delegate cb_isVisible;
#pragma warning disable 0169
        static Delegate GetIsVisibleHandler ()
        {
            if (cb_isVisible == null)
                cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsVisible);
            return cb_isVisible;
        }

        // Java-to-managed callback for isVisible.
        static IntPtr n_IsVisible (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.IsVisible ());
        }
#pragma warning restore 0169

        // Like IsFlat, the registered signature returns the options class, and the result is
        // wrapped as such.
        [global::Android.Runtime.Register ("isVisible", "()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetIsVisibleHandler")]
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions IsVisible ()
        {
            const string __id = "isVisible.()Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Delegate cache for the position(LatLng) callback.
        static Delegate cb_position_Lcom_mapbox_mapboxsdk_geometry_LatLng_;
#pragma warning disable 0169
        static Delegate GetInvokePosition_Lcom_mapbox_mapboxsdk_geometry_LatLng_Handler ()
        {
            if (cb_position_Lcom_mapbox_mapboxsdk_geometry_LatLng_ == null)
                cb_position_Lcom_mapbox_mapboxsdk_geometry_LatLng_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokePosition_Lcom_mapbox_mapboxsdk_geometry_LatLng_);
            return cb_position_Lcom_mapbox_mapboxsdk_geometry_LatLng_;
        }

        // Callback for Java position(LatLng); the LatLng argument is wrapped without taking
        // ownership.
        static IntPtr n_InvokePosition_Lcom_mapbox_mapboxsdk_geometry_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java null argument yields a null p0, which InvokePosition then receives.
            global::Com.Mapbox.Mapboxsdk.Geometry.LatLng p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Geometry.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokePosition (p0));
            return __ret;
        }
#pragma warning restore 0169

        // Calls Java position(LatLng) and wraps the returned options object.
        [global::Android.Runtime.Register ("position", "(Lcom/mapbox/mapboxsdk/geometry/LatLng;)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetInvokePosition_Lcom_mapbox_mapboxsdk_geometry_LatLng_Handler")]
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions InvokePosition (global::Com.Mapbox.Mapboxsdk.Geometry.LatLng p0)
        {
            const string __id = "position.(Lcom/mapbox/mapboxsdk/geometry/LatLng;)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null LatLng goes to Java as a zero handle; otherwise the caller's object handle is
            // passed for the call's duration.
            __args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Delegate cache for the rotation(float) callback.
        static Delegate cb_rotation_F;
#pragma warning disable 0169
        static Delegate GetInvokeRotation_FHandler ()
        {
            if (cb_rotation_F == null)
                cb_rotation_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_InvokeRotation_F);
            return cb_rotation_F;
        }

        // The float arrives unchanged and is forwarded to InvokeRotation.
        static IntPtr n_InvokeRotation_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.InvokeRotation (p0));
        }
#pragma warning restore 0169

        // Calls Java rotation(float) and wraps the returned options object.
        [global::Android.Runtime.Register ("rotation", "(F)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetInvokeRotation_FHandler")]
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions InvokeRotation (float p0)
        {
            const string __id = "rotation.(F)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Delegate cache for the snippet(String) callback.
        static Delegate cb_snippet_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInvokeSnippet_Ljava_lang_String_Handler ()
        {
            if (cb_snippet_Ljava_lang_String_ == null)
                cb_snippet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeSnippet_Ljava_lang_String_);
            return cb_snippet_Ljava_lang_String_;
        }

        // Callback for Java snippet(String) on a managed subclass.
        static IntPtr n_InvokeSnippet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed one without freeing the reference, since the
            // Java caller owns it.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeSnippet (p0));
            return __ret;
        }
#pragma warning restore 0169

        // Calls Java snippet(String) and wraps the returned options object.
        [global::Android.Runtime.Register ("snippet", "(Ljava/lang/String;)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetInvokeSnippet_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions InvokeSnippet (string p0)
        {
            const string __id = "snippet.(Ljava/lang/String;)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
            // Creates a Java copy of the managed string; this local reference belongs to this
            // method.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The call sits inside try so the local reference made above is freed on both the
                // return path and the exception path.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting after the call is fine because Java keeps its own reference if it
                // stores the string.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Delegate cache for the title(String) callback.
        static Delegate cb_title_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInvokeTitle_Ljava_lang_String_Handler ()
        {
            if (cb_title_Ljava_lang_String_ == null)
                cb_title_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeTitle_Ljava_lang_String_);
            return cb_title_Ljava_lang_String_;
        }

        // Callback for Java title(String); same conversion steps as the snippet callback.
        static IntPtr n_InvokeTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed reference, copied into a managed string and left for the caller to free.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeTitle (p0));
            return __ret;
        }
#pragma warning restore 0169

        // Calls Java title(String) and wraps the returned options object.
        [global::Android.Runtime.Register ("title", "(Ljava/lang/String;)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetInvokeTitle_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions InvokeTitle (string p0)
        {
            const string __id = "title.(Ljava/lang/String;)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
            // New Java string owned by this method, released in the finally block below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the temporary string reference whether or not the call threw.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Delegate cache for the visible(boolean) callback.
        static Delegate cb_visible_Z;
#pragma warning disable 0169
        static Delegate GetVisible_ZHandler ()
        {
            if (cb_visible_Z == null)
                cb_visible_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Visible_Z);
            return cb_visible_Z;
        }

        // The boolean is forwarded unchanged to Visible.
        static IntPtr n_Visible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Visible (p0));
        }
#pragma warning restore 0169

        // Calls Java visible(boolean) and wraps the returned options object.
        [global::Android.Runtime.Register ("visible", "(Z)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;", "GetVisible_ZHandler")]
        public virtual unsafe global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions Visible (bool p0)
        {
            const string __id = "visible.(Z)Lcom/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // One slot for the "(Z)" parameter.
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Delegate cache for the Parcelable describeContents callback; its delegate returns a
        // plain int rather than a handle.
        static Delegate cb_describeContents;
#pragma warning disable 0169
        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
            return cb_describeContents;
        }

        // Returns the int straight to Java; there is no reference to create or free for a
        // primitive result.
        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents ();
        }
#pragma warning restore 0169

        // Required by IParcelable and left to subclasses; the Register attribute routes Java
        // describeContents calls to the override.
        [global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public abstract int DescribeContents ();

        // Delegate cache for the writeToParcel callback; it uses Action because the Java method
        // returns void.
        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        // Java passes the destination Parcel as a borrowed reference and the flags as a raw int.
        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Annotations.BaseMarkerViewOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Parcel is wrapped without taking ownership, since the Java caller keeps and
            // frees its reference.
            global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
            // The raw int is cast to the flags enum as is; bits that match no named value are
            // kept, not rejected.
            global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
            // Control passes to the subclass implementation, which does the actual writing into
            // dest.
            __this.WriteToParcel (dest, flags);
        }
#pragma warning restore 0169

        // Subclasses must write their state here; Java reaches this through the callback
        // registered under the writeToParcel signature.
        [global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public abstract void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags);

        // Shared table for the Java class named by this path; every field key and method key above
        // is resolved against it and cached, so the path must match the Java class exactly.
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/mapboxsdk/annotations/BaseMarkerViewOptions", typeof (BaseMarkerViewOptions));
    }
}
