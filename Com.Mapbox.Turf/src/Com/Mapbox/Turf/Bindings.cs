/*
 * Exposes Java Turf classes to C# through JNI: TurfMeta forwards each static call to the Java
 * method of the same name, and LineIntersectsResult and its nested Builder wrap Java objects whose
 * getters and setters run on the underlying Java instance. Each wrapper method fills a JNI
 * argument array, calls the Java method by name and signature through its class's shared
 * JniPeerMembers, and turns the returned local reference into a managed wrapper. For the virtual
 * members, a lazily cached delegate lets Java call back into managed code, where an n_ method
 * finds the managed peer and calls the C# override. Managed objects passed as arguments are kept
 * alive until the Java call returns, so their handles stay valid.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Com.Mapbox.Turf
{
    /// <summary>
    /// Binds the existing Java class com/mapbox/turf/TurfMeta; DoNotGenerateAcw stops a Java
    /// callable wrapper from being emitted for this type, so calls go to the Java class itself.
    /// </summary>
    [Register("com/mapbox/turf/TurfMeta", DoNotGenerateAcw = true)]
    public sealed class TurfMeta : Java.Lang.Object
    {
        /// <summary>
        /// Holds the Java class and the resolved method IDs for TurfMeta; every static method below
        /// finds its Java target through this one object by its __id key.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/mapbox/turf/TurfMeta", typeof(TurfMeta));

        /// <summary>
        /// Raw handle of the Java class reference held by _members, for code that needs the jclass
        /// itself rather than the managed wrapper.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this type's member cache, so JNI lookups made through
        /// the base resolve against TurfMeta.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType report to the base class the Java class and the managed
        /// type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Used by the runtime to wrap an existing Java TurfMeta reference; transfer says whether
        /// the wrapper takes over that reference. It is internal and takes no other arguments, so
        /// C# callers only reach the static methods.
        /// </summary>
        internal TurfMeta(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        /// <summary>
        /// Returns the Java list of points for a Feature; excludeWrapCoord is passed on unchanged
        /// as the JNI boolean argument.
        /// </summary>
        [Register("coordAll", "(Lcom/mapbox/geojson/Feature;Z)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point> CoordAll(global::Com.Mapbox.Geojson.Feature feature, bool excludeWrapCoord)
        {
            // Lookup key made of the Java method name, a dot, then the JNI signature, where Z is
            // boolean and Ljava/util/List; the return type. It has to match the Java method
            // exactly, or the method cannot be found.
            const string __id = "coordAll.(Lcom/mapbox/geojson/Feature;Z)Ljava/util/List;";
            try
            {
                // Two argument slots on the stack, one per Java parameter in signature order; they
                // last only for this call and need no freeing.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null feature becomes a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object)feature).Handle);
                __args[1] = new JniArgumentValue(excludeWrapCoord);
                // Calls the static Java method; the returned local reference is owned by whatever
                // takes it next.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // TransferLocalRef hands the returned local reference to the JavaList wrapper,
                // which takes it over and releases it, so nothing here may release it again.
                return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the managed feature wrapper reachable until the Java call has finished, so
                // its handle cannot be freed while Java is still reading it.
                global::System.GC.KeepAlive(feature);
            }
        }

        /// <summary>
        /// Same path as the Feature overload, with a FeatureCollection as the first argument and
        /// excludeWrapCoord forwarded as given.
        /// </summary>
        [Register("coordAll", "(Lcom/mapbox/geojson/FeatureCollection;Z)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point> CoordAll(global::Com.Mapbox.Geojson.FeatureCollection featureCollection, bool excludeWrapCoord)
        {
            const string __id = "coordAll.(Lcom/mapbox/geojson/FeatureCollection;Z)Ljava/util/List;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null collection is passed to Java as a zero handle, that is a Java null.
                __args[0] = new JniArgumentValue((featureCollection == null) ? IntPtr.Zero : ((global::Java.Lang.Object)featureCollection).Handle);
                __args[1] = new JniArgumentValue(excludeWrapCoord);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The collection stays reachable until after the call, for the same reason as in
                // the Feature overload.
                global::System.GC.KeepAlive(featureCollection);
            }
        }

        /// <summary>
        /// The LineString overload takes no boolean, so its signature has a single object parameter
        /// and the argument array has one slot.
        /// </summary>
        [Register("coordAll", "(Lcom/mapbox/geojson/LineString;)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point> CoordAll(global::Com.Mapbox.Geojson.LineString lineString)
        {
            const string __id = "coordAll.(Lcom/mapbox/geojson/LineString;)Ljava/util/List;";
            try
            {
                // One slot only; writing a second slot here would not match the one-parameter
                // signature in __id.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((lineString == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lineString).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(lineString);
            }
        }

        /// <summary>
        /// MultiLineString overload with one argument, following the same pattern as the LineString
        /// overload.
        /// </summary>
        [Register("coordAll", "(Lcom/mapbox/geojson/MultiLineString;)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point> CoordAll(global::Com.Mapbox.Geojson.MultiLineString multiLineString)
        {
            const string __id = "coordAll.(Lcom/mapbox/geojson/MultiLineString;)Ljava/util/List;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((multiLineString == null) ? IntPtr.Zero : ((global::Java.Lang.Object)multiLineString).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(multiLineString);
            }
        }

        /// <summary>
        /// MultiPoint overload with one argument; the Java method decides the contents of the
        /// returned list.
        /// </summary>
        [Register("coordAll", "(Lcom/mapbox/geojson/MultiPoint;)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point> CoordAll(global::Com.Mapbox.Geojson.MultiPoint multiPoint)
        {
            const string __id = "coordAll.(Lcom/mapbox/geojson/MultiPoint;)Ljava/util/List;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((multiPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object)multiPoint).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(multiPoint);
            }
        }

        /// <summary>
        /// MultiPolygon overload; like the Polygon overload it takes excludeWrapCoord, so the
        /// signature ends in Z and two slots are filled.
        /// </summary>
        [Register("coordAll", "(Lcom/mapbox/geojson/MultiPolygon;Z)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point> CoordAll(global::Com.Mapbox.Geojson.MultiPolygon multiPolygon, bool excludeWrapCoord)
        {
            const string __id = "coordAll.(Lcom/mapbox/geojson/MultiPolygon;Z)Ljava/util/List;";
            try
            {
                // Slot 0 is the geometry and slot 1 the boolean, in the order the signature lists
                // them.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((multiPolygon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)multiPolygon).Handle);
                __args[1] = new JniArgumentValue(excludeWrapCoord);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(multiPolygon);
            }
        }

        /// <summary>
        /// Point overload with one argument; the result is still a list of points as returned by
        /// Java.
        /// </summary>
        [Register("coordAll", "(Lcom/mapbox/geojson/Point;)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point> CoordAll(global::Com.Mapbox.Geojson.Point point)
        {
            const string __id = "coordAll.(Lcom/mapbox/geojson/Point;)Ljava/util/List;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object)point).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(point);
            }
        }

        /// <summary>
        /// Polygon overload with excludeWrapCoord, following the same two-slot path as the
        /// MultiPolygon overload.
        /// </summary>
        [Register("coordAll", "(Lcom/mapbox/geojson/Polygon;Z)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point> CoordAll(global::Com.Mapbox.Geojson.Polygon polygon, bool excludeWrapCoord)
        {
            const string __id = "coordAll.(Lcom/mapbox/geojson/Polygon;Z)Ljava/util/List;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((polygon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)polygon).Handle);
                __args[1] = new JniArgumentValue(excludeWrapCoord);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(polygon);
            }
        }

        /// <summary>
        /// Returns the single Point that the Java getCoord produces for a Feature, wrapped as a
        /// managed Point instead of a list.
        /// </summary>
        [Register("getCoord", "(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/Point;", "")]
        public static unsafe global::Com.Mapbox.Geojson.Point GetCoord(global::Com.Mapbox.Geojson.Feature obj)
        {
            const string __id = "getCoord.(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/Point;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object)obj).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // GetObject takes over the local reference and returns the matching managed Point
                // wrapper; a zero handle from Java yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(obj);
            }
        }

    }
}

namespace Com.Mapbox.Turf.Models
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult']"
    [global::Android.Runtime.Register("com/mapbox/turf/models/LineIntersectsResult", DoNotGenerateAcw = true)]
    public class LineIntersectsResult : global::Java.Lang.Object
    {
        /// <summary>
        /// Java class and method-ID cache shared by every LineIntersectsResult wrapper; the nested
        /// Builder keeps its own cache with the same name.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/turf/models/LineIntersectsResult", typeof (LineIntersectsResult));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base class this type's member cache, so its instance calls resolve against
        /// LineIntersectsResult.
        /// </summary>
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Protected so managed subclasses can wrap an existing Java reference; transfer says
        /// whether the new wrapper owns that reference.
        /// </summary>
        protected LineIntersectsResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached delegate for Java-to-managed calls of horizontalIntersection; it stays null until
        /// the handler first asks for it.
        /// </summary>
        static Delegate cb_horizontalIntersection;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of HorizontalIntersection, so the runtime calls it when
        /// it needs the native callback; it builds the delegate on first use and returns the cached
        /// one afterwards.
        /// </summary>
        static Delegate GetHorizontalIntersectionHandler ()
        {
            if (cb_horizontalIntersection == null)
                cb_horizontalIntersection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_HorizontalIntersection);
            return cb_horizontalIntersection;
        }

        /// <summary>
        /// Runs when Java calls horizontalIntersection on an object backed by managed code: it
        /// looks up the managed peer without taking ownership of native__this, calls the virtual C#
        /// method, and returns a new local reference to the resulting Double for Java.
        /// </summary>
        static IntPtr n_HorizontalIntersection (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HorizontalIntersection ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Static factory that asks Java for a new Builder; there is no public constructor for this
        /// class.
        /// </summary>
        [Register ("builder", "()Lcom/mapbox/turf/models/LineIntersectsResult$Builder;", "")]
        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult']/method[@name='builder' and count(parameter)=0]"
        public static unsafe global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder InvokeBuilder ()
        {
            // No arguments, so null is passed in place of an argument array.
            global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("builder.()Lcom/mapbox/turf/models/LineIntersectsResult$Builder;", null);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Reads the Java horizontalIntersection value as a boxed Java Double, not a C# double.
        /// </summary>
        [Register ("horizontalIntersection", "()Ljava/lang/Double;", "GetHorizontalIntersectionHandler")]
        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult']/method[@name='horizontalIntersection' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Double HorizontalIntersection ()
        {
            const string __id = "horizontalIntersection.()Ljava/lang/Double;";
            // Calls the Java method on the Java object behind this wrapper; managed overrides are
            // reached through n_HorizontalIntersection when the call starts in Java.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The result is wrapped as Java.Lang.Double, so a null from Java stays null here and
            // callers have to check before unboxing.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Cached delegate for Java calls of onLine1, created by GetOnLine1Handler.
        /// </summary>
        static Delegate cb_onLine1;
#pragma warning disable 0169
        static Delegate GetOnLine1Handler ()
        {
            if (cb_onLine1 == null)
                cb_onLine1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnLine1);
            return cb_onLine1;
        }

        /// <summary>
        /// A boolean result crosses JNI as a plain value, so it is returned directly with no handle
        /// conversion.
        /// </summary>
        static bool n_OnLine1 (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnLine1 ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the Java onLine1 flag for this result.
        /// </summary>
        [Register ("onLine1", "()Z", "GetOnLine1Handler")]
        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult']/method[@name='onLine1' and count(parameter)=0]"
        public virtual unsafe bool OnLine1 ()
        {
            const string __id = "onLine1.()Z";
            // InvokeVirtualBooleanMethod returns the Java boolean as a C# bool; there is no object
            // reference to wrap or release.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }
        /// <summary>
        /// Cached delegate for Java calls of onLine2, filled by GetOnLine2Handler on first use.
        /// </summary>
        static Delegate cb_onLine2;
#pragma warning disable 0169
        static Delegate GetOnLine2Handler ()
        {
            if (cb_onLine2 == null)
                cb_onLine2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnLine2);
            return cb_onLine2;
        }

        /// <summary>
        /// Mirrors n_OnLine1, forwarding to the OnLine2 override of the managed peer.
        /// </summary>
        static bool n_OnLine2 (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnLine2 ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the Java onLine2 flag for this result.
        /// </summary>
        [Register ("onLine2", "()Z", "GetOnLine2Handler")]
        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult']/method[@name='onLine2' and count(parameter)=0]"
        public virtual unsafe bool OnLine2 ()
        {
            const string __id = "onLine2.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }
        /// <summary>
        /// Cached delegate for Java calls of toBuilder.
        /// </summary>
        static Delegate cb_toBuilder;
#pragma warning disable 0169
        static Delegate GetToBuilderHandler ()
        {
            if (cb_toBuilder == null)
                cb_toBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBuilder);
            return cb_toBuilder;
        }

        /// <summary>
        /// Returns the Builder produced by the managed ToBuilder as a new local reference that Java
        /// then owns.
        /// </summary>
        static IntPtr n_ToBuilder (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToBuilder ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the Builder that the Java toBuilder produces for this result, wrapped as the
        /// nested managed Builder type.
        /// </summary>
        [Register ("toBuilder", "()Lcom/mapbox/turf/models/LineIntersectsResult$Builder;", "GetToBuilderHandler")]
        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult']/method[@name='toBuilder' and count(parameter)=0]"
        public virtual unsafe global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder ToBuilder ()
        {
            const string __id = "toBuilder.()Lcom/mapbox/turf/models/LineIntersectsResult$Builder;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Cached delegate for Java calls of verticalIntersection.
        /// </summary>
        static Delegate cb_verticalIntersection;
#pragma warning disable 0169
        static Delegate GetVerticalIntersectionHandler ()
        {
            if (cb_verticalIntersection == null)
                cb_verticalIntersection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VerticalIntersection);
            return cb_verticalIntersection;
        }

        /// <summary>
        /// Like n_HorizontalIntersection, converting the managed Double result back into a local
        /// JNI reference.
        /// </summary>
        static IntPtr n_VerticalIntersection (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VerticalIntersection ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the Java verticalIntersection value as a boxed Java Double.
        /// </summary>
        [Register ("verticalIntersection", "()Ljava/lang/Double;", "GetVerticalIntersectionHandler")]
        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult']/method[@name='verticalIntersection' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Double VerticalIntersection ()
        {
            const string __id = "verticalIntersection.()Ljava/lang/Double;";
            // No arguments are passed; the call runs on this wrapper's Java instance.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult$Builder']"
        [global::Android.Runtime.Register ("com/mapbox/turf/models/LineIntersectsResult$Builder", DoNotGenerateAcw=true)]
        public class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Java class and method-ID cache for the nested Builder; it hides the outer _members
            /// inside Builder, so each Builder method below resolves against the Builder Java
            /// class.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/turf/models/LineIntersectsResult$Builder", typeof (Builder));

            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }
            
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Protected wrapping constructor; Builder instances come from InvokeBuilder or
            /// ToBuilder rather than from C# construction.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            /// <summary>
            /// Cached delegate for Java calls of build.
            /// </summary>
            static Delegate cb_build;
#pragma warning disable 0169
            /// <summary>
            /// Named in the Register attribute of Build; creates the delegate once and reuses it.
            /// </summary>
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
                return cb_build;
            }

            /// <summary>
            /// Java-to-managed entry for build: borrows the builder peer and returns the built
            /// result as a new local reference.
            /// </summary>
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Asks the Java builder for a LineIntersectsResult from the values set so far.
            /// </summary>
            [Register ("build", "()Lcom/mapbox/turf/models/LineIntersectsResult;", "GetBuildHandler")]
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult$Builder']/method[@name='build' and count(parameter)=0]"
            public virtual unsafe global::Com.Mapbox.Turf.Models.LineIntersectsResult Build ()
            {
                const string __id = "build.()Lcom/mapbox/turf/models/LineIntersectsResult;";
                // Runs build on this builder's Java instance; the Java side decides what happens
                // when values are missing.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            /// <summary>
            /// Cached delegate for Java calls of the one-argument horizontalIntersection setter.
            /// </summary>
            static Delegate cb_horizontalIntersection_Ljava_lang_Double_;
#pragma warning disable 0169
            /// <summary>
            /// The delegate takes three IntPtr values (environment, this, argument) and returns an
            /// IntPtr, matching the setter's JNI signature.
            /// </summary>
            static Delegate GetHorizontalIntersection_Ljava_lang_Double_Handler ()
            {
                if (cb_horizontalIntersection_Ljava_lang_Double_ == null)
                    cb_horizontalIntersection_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_HorizontalIntersection_Ljava_lang_Double_);
                return cb_horizontalIntersection_Ljava_lang_Double_;
            }

            /// <summary>
            /// The builder and the Double argument are both borrowed from Java with DoNotTransfer,
            /// since Java still owns those references; only the returned builder becomes a new
            /// local reference.
            /// </summary>
            static IntPtr n_HorizontalIntersection_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_horizontalIntersection)
            {
                global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Double horizontalIntersection = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_horizontalIntersection, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.HorizontalIntersection (horizontalIntersection));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the horizontal intersection on the Java builder and returns the Builder that
            /// Java returns, so calls can be chained.
            /// </summary>
            [Register ("horizontalIntersection", "(Ljava/lang/Double;)Lcom/mapbox/turf/models/LineIntersectsResult$Builder;", "GetHorizontalIntersection_Ljava_lang_Double_Handler")]
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult$Builder']/method[@name='horizontalIntersection' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
            public virtual unsafe global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder HorizontalIntersection (global::Java.Lang.Double horizontalIntersection)
            {
                const string __id = "horizontalIntersection.(Ljava/lang/Double;)Lcom/mapbox/turf/models/LineIntersectsResult$Builder;";
                try
                {
                    // One argument slot for the Double value.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null Double is passed as a Java null, so the value can be cleared as well
                    // as set.
                    __args[0] = new JniArgumentValue((horizontalIntersection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) horizontalIntersection).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the Double wrapper alive until Java has taken the value, so its handle
                    // stays valid during the call.
                    GC.KeepAlive (horizontalIntersection);
                }
            }
            /// <summary>
            /// Cached delegate for Java calls of the onLine1 setter.
            /// </summary>
            static Delegate cb_onLine1_Z;
#pragma warning disable 0169
            static Delegate GetOnLine1_ZHandler ()
            {
                if (cb_onLine1_Z == null)
                    cb_onLine1_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_OnLine1_Z);
                return cb_onLine1_Z;
            }

            /// <summary>
            /// The boolean arrives as a plain bool, so only the builder has to be looked up before
            /// calling the managed setter.
            /// </summary>
            static IntPtr n_OnLine1_Z (IntPtr jnienv, IntPtr native__this, bool onLine1)
            {
                global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.OnLine1 (onLine1));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the onLine1 flag on the Java builder and returns the Builder from Java.
            /// </summary>
            [Register ("onLine1", "(Z)Lcom/mapbox/turf/models/LineIntersectsResult$Builder;", "GetOnLine1_ZHandler")]
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult$Builder']/method[@name='onLine1' and count(parameter)=1 and parameter[1][@type='boolean']]"
            public virtual unsafe global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder OnLine1 (bool onLine1)
            {
                const string __id = "onLine1.(Z)Lcom/mapbox/turf/models/LineIntersectsResult$Builder;";
                // There is no try/finally here because a bool holds no managed object that has to
                // be kept alive.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (onLine1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            /// <summary>
            /// Cached delegate for Java calls of the onLine2 setter.
            /// </summary>
            static Delegate cb_onLine2_Z;
#pragma warning disable 0169
            static Delegate GetOnLine2_ZHandler ()
            {
                if (cb_onLine2_Z == null)
                    cb_onLine2_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_OnLine2_Z);
                return cb_onLine2_Z;
            }

            /// <summary>
            /// Same as n_OnLine1_Z, forwarding to the managed OnLine2 setter.
            /// </summary>
            static IntPtr n_OnLine2_Z (IntPtr jnienv, IntPtr native__this, bool onLine2)
            {
                global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.OnLine2 (onLine2));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the onLine2 flag on the Java builder and returns the Builder from Java.
            /// </summary>
            [Register ("onLine2", "(Z)Lcom/mapbox/turf/models/LineIntersectsResult$Builder;", "GetOnLine2_ZHandler")]
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult$Builder']/method[@name='onLine2' and count(parameter)=1 and parameter[1][@type='boolean']]"
            public virtual unsafe global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder OnLine2 (bool onLine2)
            {
                const string __id = "onLine2.(Z)Lcom/mapbox/turf/models/LineIntersectsResult$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (onLine2);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            /// <summary>
            /// Cached delegate for Java calls of the verticalIntersection setter.
            /// </summary>
            static Delegate cb_verticalIntersection_Ljava_lang_Double_;
#pragma warning disable 0169
            static Delegate GetVerticalIntersection_Ljava_lang_Double_Handler ()
            {
                if (cb_verticalIntersection_Ljava_lang_Double_ == null)
                    cb_verticalIntersection_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_VerticalIntersection_Ljava_lang_Double_);
                return cb_verticalIntersection_Ljava_lang_Double_;
            }

            /// <summary>
            /// Borrows both the builder and the Double from Java, then returns the resulting
            /// builder as a new local reference.
            /// </summary>
            static IntPtr n_VerticalIntersection_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_verticalIntersection)
            {
                global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Double verticalIntersection = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_verticalIntersection, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.VerticalIntersection (verticalIntersection));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the vertical intersection on the Java builder; a null Double is forwarded to
            /// Java as null.
            /// </summary>
            [Register ("verticalIntersection", "(Ljava/lang/Double;)Lcom/mapbox/turf/models/LineIntersectsResult$Builder;", "GetVerticalIntersection_Ljava_lang_Double_Handler")]
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult$Builder']/method[@name='verticalIntersection' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
            public virtual unsafe global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder VerticalIntersection (global::Java.Lang.Double verticalIntersection)
            {
                const string __id = "verticalIntersection.(Ljava/lang/Double;)Lcom/mapbox/turf/models/LineIntersectsResult$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The wrapper's handle is read here, which is why the finally block keeps
                    // verticalIntersection reachable.
                    __args[0] = new JniArgumentValue((verticalIntersection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) verticalIntersection).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Releases the hold on the Double only after the Java call has returned.
                    GC.KeepAlive (verticalIntersection);
                }
            }
        }
    }
}
