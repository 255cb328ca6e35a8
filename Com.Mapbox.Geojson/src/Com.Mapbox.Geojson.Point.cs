/*
 * Exposes the Java class com/mapbox/geojson/Point to .NET by forwarding each call across JNI
 * through the static _members table, keyed by "name.signature" strings. Doubles travel as JNI
 * primitives, so the all-double factories need no reference cleanup. Object arguments go as
 * handles that are kept alive until Java returns, and a JSON string goes as a temporary local
 * reference that is freed afterwards. Accessors such as Latitude, Longitude, Altitude and
 * Coordinates call into Java every time instead of caching values. The nested GsonTypeAdapter
 * reads and writes Point values through Gson streams.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
    /// <summary>
    /// Sealed managed peer that holds only a Java reference. Because the constructor is internal,
    /// outside code gets a Point from FromJson, the FromLngLat overloads, the adapter's ReadPoint,
    /// or as an element returned by other geometries such as MultiPolygon.Coordinates.
    /// </summary>
    [global::Android.Runtime.Register ("com/mapbox/geojson/Point", DoNotGenerateAcw=true)]
    public sealed class Point : global::Java.Lang.Object, global::Com.Mapbox.Geojson.ICoordinateContainer, global::Com.Mapbox.Geojson.IGeometry, global::Com.Mapbox.Geojson.IGeoJson, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Untyped ICoordinateContainer view. It converts the typed Double list from Coordinates
        /// back into a Java list reference and wraps it without registering the wrapper, then frees
        /// the temporary local reference in finally.
        /// </summary>
        global::Java.Lang.Object global::Com.Mapbox.Geojson.ICoordinateContainer.Coordinates ()
        {
            var __rm = global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (Coordinates ());
            try {
                return new global::Java.Lang.Object (__rm, global::Android.Runtime.JniHandleOwnership.DoNotRegister);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (__rm);
            }
        }
        /// <summary>
        /// The class handle and the threshold members below all come from _members, so base-class
        /// dispatch targets the Java Point class.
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

        /// <summary>
        /// Adopts an existing Java reference under the given ownership rule. Because it is
        /// internal, no Point is created on the .NET side without a Java object behind it.
        /// </summary>
        internal Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Asks Java whether this point carries an altitude. It is exposed as a property, while
        /// Altitude is a method, matching how each is registered.
        /// </summary>
        public unsafe bool HasAltitude {
            [global::Android.Runtime.Register ("hasAltitude", "()Z", "GetHasAltitudeHandler")]
            get {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasAltitude.()Z", this, null);
            }
        }

        /// <summary>
        /// Reads the altitude as a primitive double from Java; no reference handling is involved.
        /// </summary>
        [global::Android.Runtime.Register ("altitude", "()D", "")]
        public unsafe double Altitude ()
        {
            return _members.InstanceMethods.InvokeAbstractDoubleMethod ("altitude.()D", this, null);
        }

        /// <summary>
        /// Calls Java bbox() and wraps the result, taking over its local reference; a null Java
        /// result becomes null.
        /// </summary>
        [global::Android.Runtime.Register ("bbox", "()Lcom/mapbox/geojson/BoundingBox;", "")]
        public unsafe global::Com.Mapbox.Geojson.BoundingBox Bbox ()
        {
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (_members.InstanceMethods.InvokeAbstractObjectMethod ("bbox.()Lcom/mapbox/geojson/BoundingBox;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Wraps the Java list of boxed Doubles that holds the position, which in GeoJSON order is
        /// longitude, latitude and then any extra value. The elements are Java.Lang.Double, not
        /// System.Double.
        /// </summary>
        [global::Android.Runtime.Register ("coordinates", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Double> Coordinates ()
        {
            return global::Android.Runtime.JavaList<global::Java.Lang.Double>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("coordinates.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Parses a GeoJSON string in Java. The temporary Java string made by NewString is deleted
        /// in finally, whether or not parsing throws.
        /// </summary>
        [global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/mapbox/geojson/Point;", "")]
        public static unsafe global::Com.Mapbox.Geojson.Point FromJson (string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/mapbox/geojson/Point;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Builds a Point from two doubles, passed in the order p0, p1 to Java fromLngLat(double,
        /// double). Primitives need no handles, KeepAlive or cleanup, so the result is wrapped and
        /// returned directly.
        /// </summary>
        [global::Android.Runtime.Register ("fromLngLat", "(DD)Lcom/mapbox/geojson/Point;", "")]
        public static unsafe global::Com.Mapbox.Geojson.Point FromLngLat (double p0, double p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (_members.StaticMethods.InvokeObjectMethod ("fromLngLat.(DD)Lcom/mapbox/geojson/Point;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Takes two doubles plus a bounding box. Only p2 is a reference, so only p2 is kept alive
        /// after the call, and a null p2 goes to Java as a zero handle.
        /// </summary>
        [global::Android.Runtime.Register ("fromLngLat", "(DDLcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Point;", "")]
        public static unsafe global::Com.Mapbox.Geojson.Point FromLngLat (double p0, double p1, global::Com.Mapbox.Geojson.BoundingBox p2)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLat.(DDLcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Point;", __args);
            var __r = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive (p2);
            return __r;
        }

        /// <summary>
        /// Three-double overload; like the two-double form, it passes only primitives and needs no
        /// cleanup.
        /// </summary>
        [global::Android.Runtime.Register ("fromLngLat", "(DDD)Lcom/mapbox/geojson/Point;", "")]
        public static unsafe global::Com.Mapbox.Geojson.Point FromLngLat (double p0, double p1, double p2)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (_members.StaticMethods.InvokeObjectMethod ("fromLngLat.(DDD)Lcom/mapbox/geojson/Point;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Takes three doubles and a bounding box, and p3 is the only argument that needs
        /// KeepAlive. For example, a call with a null p3 sends four JNI values, the last one a zero
        /// handle.
        /// </summary>
        [global::Android.Runtime.Register ("fromLngLat", "(DDDLcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Point;", "")]
        public static unsafe global::Com.Mapbox.Geojson.Point FromLngLat (double p0, double p1, double p2, global::Com.Mapbox.Geojson.BoundingBox p3)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            __args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLat.(DDDLcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Point;", __args);
            var __r = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive (p3);
            return __r;
        }

        /// <summary>
        /// Latitude and Longitude each make one JNI call that returns a primitive double; nothing
        /// is stored on the .NET side.
        /// </summary>
        [global::Android.Runtime.Register ("latitude", "()D", "")]
        public unsafe double Latitude ()
        {
            return _members.InstanceMethods.InvokeAbstractDoubleMethod ("latitude.()D", this, null);
        }

        [global::Android.Runtime.Register ("longitude", "()D", "")]
        public unsafe double Longitude ()
        {
            return _members.InstanceMethods.InvokeAbstractDoubleMethod ("longitude.()D", this, null);
        }

        /// <summary>
        /// Serializes to a GeoJSON string in Java, then converts it and releases the returned local
        /// reference.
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
        /// Returns the Java TypeAdapter built for the given Gson instance. A null p0 is passed as a
        /// zero handle, and p0 is kept alive until the result is wrapped.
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
        /// Static method table that binds this type to the Java Point class; every Java call above
        /// resolves through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/Point", typeof (Point));
        /// <summary>
        /// Managed peer for the nested Java adapter class, with its own _members table. It reads
        /// and writes Point values through Gson's JsonReader and JsonWriter.
        /// </summary>
        [global::Android.Runtime.Register ("com/mapbox/geojson/Point$GsonTypeAdapter", DoNotGenerateAcw=true)]
        public sealed class GsonTypeAdapter : global::Com.Mapbox.Geojson.BaseGeometryTypeAdapter
        {
            /// <summary>
            /// Untyped Read required by the base adapter. It delegates to ReadPoint and casts the
            /// result, so both entry points reach the same Java read method.
            /// </summary>
            public override global::Java.Lang.Object Read (global::GoogleGson.Stream.JsonReader p0)
            {
                return global::Android.Runtime.Extensions.JavaCast<global::Java.Lang.Object> (ReadPoint (p0));
            }
            /// <summary>
            /// The class handle and threshold members mirror the outer Point class but use the
            /// adapter's own _members.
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
            /// Invokes Java read(JsonReader), which returns a Point. The reader is kept alive until
            /// the result is wrapped.
            /// </summary>
            [global::Android.Runtime.Register ("read", "(Lcom/google/gson/stream/JsonReader;)Lcom/mapbox/geojson/Point;", "")]
            public unsafe global::Com.Mapbox.Geojson.Point ReadPoint (global::GoogleGson.Stream.JsonReader p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("read.(Lcom/google/gson/stream/JsonReader;)Lcom/mapbox/geojson/Point;", this, __args);
                var __r = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                global::System.GC.KeepAlive (p0);
                return __r;
            }

            /// <summary>
            /// Typed write bound to write(JsonWriter, Point); null arguments go to Java as zero
            /// handles.
            /// </summary>
            [global::Android.Runtime.Register ("write", "(Lcom/google/gson/stream/JsonWriter;Lcom/mapbox/geojson/Point;)V", "")]
            public unsafe void Write (global::GoogleGson.Stream.JsonWriter p0, global::Com.Mapbox.Geojson.Point p1)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("write.(Lcom/google/gson/stream/JsonWriter;Lcom/mapbox/geojson/Point;)V", this, __args);
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }

            /// <summary>
            /// Override of the base untyped Write, bound to write(JsonWriter, Object), so code
            /// holding only the base adapter type reaches the Java adapter.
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
            /// Method table for the nested Java class, named with $ as Java names nested classes.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/Point$GsonTypeAdapter", typeof (GsonTypeAdapter));
        }
    }
}
