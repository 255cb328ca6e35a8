/*
 * Exposes the Java class com/mapbox/geojson/MultiPolygon to .NET by forwarding each call across
 * JNI. Every member finds its Java method through the shared static _members table, using a
 * "name.signature" string. Arguments are turned into JNI values: collections become temporary Java
 * list references, wrapped objects pass their handles, and null becomes a zero handle. The
 * returned Java reference is then wrapped back into a managed peer. Outside code gets instances
 * from the static factories or the nested GsonTypeAdapter, because the one constructor is internal
 * and only adopts an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
    /// <summary>
    /// Sealed managed peer that holds a Java reference rather than coordinate data. Nothing is
    /// cached on the .NET side, so each accessor call below crosses JNI.
    /// </summary>
    [global::Android.Runtime.Register ("com/mapbox/geojson/MultiPolygon", DoNotGenerateAcw=true)]
    public sealed class MultiPolygon : global::Java.Lang.Object, global::Com.Mapbox.Geojson.ICoordinateContainer, global::Com.Mapbox.Geojson.IGeometry, global::Com.Mapbox.Geojson.IGeoJson, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Satisfies the untyped ICoordinateContainer.Coordinates by calling the typed Coordinates
        /// below and converting the nested .NET lists back into a Java list reference. Callers
        /// using the interface therefore get a plain Java.Lang.Object.
        /// </summary>
        global::Java.Lang.Object global::Com.Mapbox.Geojson.ICoordinateContainer.Coordinates ()
        {
            var __rm = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>>.ToLocalJniHandle (Coordinates ());
            try {
                // DoNotRegister keeps this short-lived wrapper out of the peer registry. The
                // temporary local reference is then released in finally, whether construction
                // succeeds or throws.
                return new global::Java.Lang.Object (__rm, global::Android.Runtime.JniHandleOwnership.DoNotRegister);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (__rm);
            }
        }
        /// <summary>
        /// Java class handle read from the shared _members table; it hides the base class_ref so
        /// this type resolves its own Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the same _members instance that every call in this class uses, so base-class
        /// dispatch and these methods look up Java methods in one table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this peer binds to; both come from _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Adopts an existing Java reference, and transfer says how this peer treats that
        /// reference. Because it is internal, outside code cannot create a MultiPolygon without a
        /// Java object behind it.
        /// </summary>
        internal MultiPolygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register ("bbox", "()Lcom/mapbox/geojson/BoundingBox;", "")]
        public unsafe global::Com.Mapbox.Geojson.BoundingBox Bbox ()
        {
            // Calls Java bbox(). TransferLocalRef hands the returned local reference to the
            // wrapper so it is released, and a null Java result becomes null here.
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (_members.InstanceMethods.InvokeAbstractObjectMethod ("bbox.()Lcom/mapbox/geojson/BoundingBox;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("coordinates", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>> Coordinates ()
        {
            // Wraps the Java list as three nested IList levels; in GeoJSON layout these are
            // polygons, then linear rings, then points. Reads go through to the Java-backed list.
            return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("coordinates.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Parses a GeoJSON string in Java and wraps the resulting MultiPolygon; any Java exception
        /// from parsing propagates out of this call.
        /// </summary>
        [global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/mapbox/geojson/MultiPolygon;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromJson (string p0)
        {
            // NewString creates a local Java string reference that must be deleted. The finally
            // block does that even when the Java call throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // stackalloc keeps the one-slot argument array on the stack, so the JNI call needs
                // no heap allocation or pinning.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/mapbox/geojson/MultiPolygon;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Builds a MultiPolygon from nested point lists. The .NET lists are first converted into a
        /// Java list reference, because Java cannot read a .NET IList directly.
        /// </summary>
        [global::Android.Runtime.Register ("fromLngLats", "(Ljava/util/List;)Lcom/mapbox/geojson/MultiPolygon;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromLngLats (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>> p0)
        {
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>>.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLats.(Ljava/util/List;)Lcom/mapbox/geojson/MultiPolygon;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // KeepAlive holds p0 until the Java call has returned, so it cannot be finalized
                // mid-call. After that, the temporary local list reference is freed.
                global::System.GC.KeepAlive (p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Works like the one-argument FromLngLats but also passes a bounding box. A null p1 is
        /// sent as a zero handle, which Java receives as null.
        /// </summary>
        [global::Android.Runtime.Register ("fromLngLats", "(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromLngLats (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>> p0, global::Com.Mapbox.Geojson.BoundingBox p1)
        {
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>>.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLats.(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both arguments are kept alive past the call, because p1 travels only as its raw
                // handle while Java uses it.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Wraps a single Polygon as a MultiPolygon. No try/finally is needed, because the
        /// argument's existing handle is passed and no temporary local reference is created.
        /// </summary>
        [global::Android.Runtime.Register ("fromPolygon", "(Lcom/mapbox/geojson/Polygon;)Lcom/mapbox/geojson/MultiPolygon;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromPolygon (global::Com.Mapbox.Geojson.Polygon p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("fromPolygon.(Lcom/mapbox/geojson/Polygon;)Lcom/mapbox/geojson/MultiPolygon;", __args);
            var __r = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // KeepAlive comes after GetObject, so p0 and its handle cannot be collected while Java
            // is still using them.
            global::System.GC.KeepAlive (p0);
            return __r;
        }

        /// <summary>
        /// Two-argument form that adds a bounding box. Either argument may be null, in which case
        /// it travels as a zero handle.
        /// </summary>
        [global::Android.Runtime.Register ("fromPolygon", "(Lcom/mapbox/geojson/Polygon;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromPolygon (global::Com.Mapbox.Geojson.Polygon p0, global::Com.Mapbox.Geojson.BoundingBox p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("fromPolygon.(Lcom/mapbox/geojson/Polygon;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", __args);
            var __r = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
            return __r;
        }

        /// <summary>
        /// Builds a MultiPolygon from a list of Polygon peers. The list is turned into a local Java
        /// list reference, which is released in finally after the call.
        /// </summary>
        [global::Android.Runtime.Register ("fromPolygons", "(Ljava/util/List;)Lcom/mapbox/geojson/MultiPolygon;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromPolygons (global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Polygon> p0)
        {
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Polygon>.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromPolygons.(Ljava/util/List;)Lcom/mapbox/geojson/MultiPolygon;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Polygon-list factory with a bounding box. It combines the list conversion of the
        /// one-argument form with the null-to-zero handling of p1.
        /// </summary>
        [global::Android.Runtime.Register ("fromPolygons", "(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromPolygons (global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Polygon> p0, global::Com.Mapbox.Geojson.BoundingBox p1)
        {
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Polygon>.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromPolygons.(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Returns the geometry as Polygon objects through a Java-backed list, one nesting level
        /// shallower than Coordinates.
        /// </summary>
        [global::Android.Runtime.Register ("polygons", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Polygon> Polygons ()
        {
            return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Polygon>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("polygons.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Serializes this geometry to a GeoJSON string in Java. GetString converts the returned
        /// Java string and, with TransferLocalRef, releases its local reference.
        /// </summary>
        [global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson ()
        {
            return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returns the GeoJSON type string from Java, converted the same way as in ToJson.
        /// </summary>
        [global::Android.Runtime.Register ("type", "()Ljava/lang/String;", "")]
        public unsafe string Type ()
        {
            return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("type.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returns the Java TypeAdapter built for the given Gson instance, wrapped as
        /// GoogleGson.TypeAdapter. A null p0 is passed to Java as null.
        /// </summary>
        [global::Android.Runtime.Register ("typeAdapter", "(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;", "")]
        public static unsafe global::GoogleGson.TypeAdapter TypeAdapter (global::GoogleGson.Gson p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("typeAdapter.(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;", __args);
            var __r = global::Java.Lang.Object.GetObject<global::GoogleGson.TypeAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive (p0);
            return __r;
        }

        /// <summary>
        /// Binds this class to its Java class name. Every member above resolves its Java methods
        /// and class handle through this one static table, so the string must match the Java class
        /// exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/MultiPolygon", typeof (MultiPolygon));
        /// <summary>
        /// Managed peer for the nested Java class that reads and writes MultiPolygon values with
        /// Gson streams. It has its own _members table, separate from the outer class.
        /// </summary>
        [global::Android.Runtime.Register ("com/mapbox/geojson/MultiPolygon$GsonTypeAdapter", DoNotGenerateAcw=true)]
        public sealed class GsonTypeAdapter : global::Com.Mapbox.Geojson.BaseGeometryTypeAdapter
        {
            /// <summary>
            /// Untyped Read required by the base adapter. It delegates to ReadMultiPolygon and
            /// casts the result, so both entry points invoke the same Java read method.
            /// </summary>
            public override global::Java.Lang.Object Read (global::GoogleGson.Stream.JsonReader p0)
            {
                return global::Android.Runtime.Extensions.JavaCast<global::Java.Lang.Object> (ReadMultiPolygon (p0));
            }
            /// <summary>
            /// The class handle and threshold members mirror the outer class but use the adapter's
            /// own _members.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            internal GsonTypeAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Calls Java read(JsonReader), which returns a MultiPolygon. The reader p0 is kept
            /// alive until the call and the wrapping are done.
            /// </summary>
            [global::Android.Runtime.Register ("read", "(Lcom/google/gson/stream/JsonReader;)Lcom/mapbox/geojson/MultiPolygon;", "")]
            public unsafe global::Com.Mapbox.Geojson.MultiPolygon ReadMultiPolygon (global::GoogleGson.Stream.JsonReader p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("read.(Lcom/google/gson/stream/JsonReader;)Lcom/mapbox/geojson/MultiPolygon;", this, __args);
                var __r = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                global::System.GC.KeepAlive (p0);
                return __r;
            }

            /// <summary>
            /// Typed write bound to write(JsonWriter, MultiPolygon). A null writer or value is
            /// passed to Java as a zero handle.
            /// </summary>
            [global::Android.Runtime.Register ("write", "(Lcom/google/gson/stream/JsonWriter;Lcom/mapbox/geojson/MultiPolygon;)V", "")]
            public unsafe void Write (global::GoogleGson.Stream.JsonWriter p0, global::Com.Mapbox.Geojson.MultiPolygon p1)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("write.(Lcom/google/gson/stream/JsonWriter;Lcom/mapbox/geojson/MultiPolygon;)V", this, __args);
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }

            /// <summary>
            /// Override of the base adapter's untyped Write, bound to Java's write(JsonWriter,
            /// Object) signature. Callers holding only the base adapter type reach the Java adapter
            /// this way.
            /// </summary>
            [global::Android.Runtime.Register ("write", "(Lcom/google/gson/stream/JsonWriter;Ljava/lang/Object;)V", "")]
            public override unsafe void Write (global::GoogleGson.Stream.JsonWriter p0, global::Java.Lang.Object p1)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("write.(Lcom/google/gson/stream/JsonWriter;Ljava/lang/Object;)V", this, __args);
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }

            /// <summary>
            /// Method table for the nested Java class; its name uses $, as Java does for nested
            /// classes.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/MultiPolygon$GsonTypeAdapter", typeof (GsonTypeAdapter));
        }
    }
}
