/*
 * Lets C# code build, inspect and serialize GeoJSON polygons held by a Java object, calling into
 * Java through JNI. The static factories turn managed lists, arrays and LineString rings into JNI
 * arguments, call a Java static method, and wrap the returned reference as a Polygon. The instance
 * accessors do the same for the bounding box, coordinates, rings, type and JSON text. Each call
 * follows one order: build the argument array, invoke by a name-and-signature id through the
 * shared _members cache, take ownership of the returned local reference, release any local
 * references it created, then keep the managed arguments alive. The nested GsonTypeAdapter exposes
 * the Java Gson adapter's read and write for polygons.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson {
	[Register ("com/mapbox/geojson/Polygon", DoNotGenerateAcw = true)]
	public sealed class Polygon : Java.Lang.Object, ICoordinateContainer, IGeometry, IGeoJson, Java.IO.ISerializable {
		/// <summary>
		/// Satisfies ICoordinateContainer, whose Coordinates returns an untyped Java object. It
		/// reuses the typed Coordinates() and converts that managed list back into a Java list
		/// handle, so each call crosses JNI twice.
		/// </summary>
		Java.Lang.Object ICoordinateContainer.Coordinates ()
		{
			var handle = JavaList<System.Collections.Generic.IList<Com.Mapbox.Geojson.Point>>.ToLocalJniHandle(Coordinates());
			try {
				// The wrapper is built inside try so the local reference from ToLocalJniHandle is
				// released in finally even if construction throws.
				return new Java.Lang.Object (handle, JniHandleOwnership.DoNotRegister);
			} finally {
				JNIEnv.DeleteLocalRef(handle);
			}
		}

		/// <summary>
		/// One peer-member cache per class, keyed by the Java class name. Every method below looks
		/// up its Java method id through it, and the Threshold properties report its class so the
		/// runtime can tell this exact type from subclasses.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/Polygon", typeof (Polygon));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference. transfer says whether this
		/// wrapper takes over the handle or must copy it.
		/// </summary>
		internal Polygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("bbox", "()Lcom/mapbox/geojson/BoundingBox;", "")]
		public unsafe BoundingBox Bbox ()
		{
			// Method ids have the form "name.signature", matching the Register attribute. A
			// signature that disagrees with the Java method fails the lookup at call time.
			const string __id = "bbox.()Lcom/mapbox/geojson/BoundingBox;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, so no
			// DeleteLocalRef is needed here.
			return GetObject<BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("coordinates", "()Ljava/util/List;", "")]
		public unsafe IList<IList<Point>> Coordinates ()
		{
			const string __id = "coordinates.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The nested Java list is exposed as a managed IList of ILists of Point. Each inner
			// list is one ring of points.
			return JavaList<IList<Point>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("fromJson", "(Ljava/lang/String;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe Polygon FromJson (string p0)
		{
			const string __id = "fromJson.(Ljava/lang/String;)Lcom/mapbox/geojson/Polygon;";
			// NewString creates a JNI local reference that finally deletes even when the Java call
			// throws, such as on JSON it cannot parse.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The stack-allocated argument block has one slot per Java parameter. Its length
				// must match the signature in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return GetObject<Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("fromLngLats", "(Ljava/util/List;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe Polygon FromLngLats (IList<IList<Point>> p0)
		{
			const string __id = "fromLngLats.(Ljava/util/List;)Lcom/mapbox/geojson/Polygon;";
			// Builds a Java list from the managed rings. The handle lives only until the finally
			// below, so it must not be kept past this call.
			IntPtr native_p0 = JavaList<IList<Point>>.ToLocalJniHandle (p0);
			Polygon __ret;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				__ret = GetObject<Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Runs after the call so p0 cannot be collected while Java may still be using the list
			// built from it.
			GC.KeepAlive (p0);
			return __ret;
		}

		[Register ("fromLngLats", "(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe Polygon FromLngLats (IList<IList<Point>> p0, BoundingBox p1)
		{
			const string __id = "fromLngLats.(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Polygon;";
			IntPtr native_p0 = JavaList<IList<Point>>.ToLocalJniHandle (p0);
			Polygon __ret;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null bounding box is passed as a null Java reference, not skipped. Java
				// receives two arguments either way.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				__ret = GetObject<Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// p0 is the outer ring, p1 the bounding box, and p2 the inner rings, which are passed as a
		/// Java array.
		/// </summary>
		[Register ("fromOuterInner", "(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;[Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe Polygon FromOuterInner (LineString p0, BoundingBox p1, params LineString[] p2)
		{
			const string __id = "fromOuterInner.(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;[Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/Polygon;";
			// Makes a Java array holding the LineString references from p2.
			IntPtr native_p2 = JNIEnv.NewArray<LineString> (p2);
			Polygon __ret;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				__ret = GetObject<Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release run only for a non-null array, so a null params array adds
				// no cleanup.
				if (p2 != null) {
					// Copies the Java array's elements back into p2 before the array is released,
					// so p2 reflects any element the Java method replaced.
					JNIEnv.CopyArray<LineString> (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __ret;
		}

		[Register ("fromOuterInner", "(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;Ljava/util/List;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe Polygon FromOuterInner (LineString p0, BoundingBox p1, IList<LineString> p2)
		{
			const string __id = "fromOuterInner.(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;Ljava/util/List;)Lcom/mapbox/geojson/Polygon;";
			// Same as the array overload except the inner rings travel as a Java list. That list
			// is not copied back: only the handle is released.
			IntPtr native_p2 = JavaList<LineString>.ToLocalJniHandle (p2);
			Polygon __ret;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				__ret = GetObject<Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// Overload without a bounding box. p1 holds the inner rings and may be empty when the
		/// polygon has no holes.
		/// </summary>
		[Register ("fromOuterInner", "(Lcom/mapbox/geojson/LineString;[Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe Polygon FromOuterInner (LineString p0, params LineString[] p1)
		{
			const string __id = "fromOuterInner.(Lcom/mapbox/geojson/LineString;[Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/Polygon;";
			IntPtr native_p1 = JNIEnv.NewArray<LineString> (p1);
			Polygon __ret;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				__ret = GetObject<Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray<LineString> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		[Register ("fromOuterInner", "(Lcom/mapbox/geojson/LineString;Ljava/util/List;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe Polygon FromOuterInner (LineString p0, IList<LineString> p1)
		{
			const string __id = "fromOuterInner.(Lcom/mapbox/geojson/LineString;Ljava/util/List;)Lcom/mapbox/geojson/Polygon;";
			// List form of the two-argument overload. With an empty p1 the Java method still
			// receives an empty list, not null.
			IntPtr native_p1 = JavaList<LineString>.ToLocalJniHandle (p1);
			Polygon __ret;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				__ret = GetObject<Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		[Register ("inner", "()Ljava/util/List;", "")]
		public unsafe IList<LineString> Inner ()
		{
			const string __id = "inner.()Ljava/util/List;";
			// Abstract-style invocation dispatches virtually on the Java object, so a Java
			// subclass's implementation is the one that runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The result is a managed view of the Java list of inner rings, one LineString per
			// hole.
			return JavaList<LineString>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("outer", "()Lcom/mapbox/geojson/LineString;", "")]
		public unsafe LineString Outer ()
		{
			const string __id = "outer.()Lcom/mapbox/geojson/LineString;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The outer ring is a single LineString, returned as a new or cached managed peer for
			// the Java reference.
			return GetObject<LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString reads the Java string into a managed string and, under TransferLocalRef,
			// releases the local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("type", "()Ljava/lang/String;", "")]
		public unsafe string Type ()
		{
			const string __id = "type.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("typeAdapter", "(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;", "")]
		public static unsafe global::GoogleGson.TypeAdapter TypeAdapter (global::GoogleGson.Gson p0)
		{
			const string __id = "typeAdapter.(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast reaches Handle through Java.Lang.Object. A null Gson is forwarded to Java
			// as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Returns the Java adapter for polygons, wrapped as the managed TypeAdapter base type.
			var __ret = GetObject<global::GoogleGson.TypeAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Peer for the Java nested class Polygon$GsonTypeAdapter. It keeps its own _members cache,
		/// separate from the outer class's, because method ids are looked up per Java class.
		/// </summary>
		[Register ("com/mapbox/geojson/Polygon$GsonTypeAdapter", DoNotGenerateAcw = true)]
		public sealed class GsonTypeAdapter : BaseGeometryTypeAdapter {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/Polygon$GsonTypeAdapter", typeof (GsonTypeAdapter));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal GsonTypeAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Meets the base class's untyped Read by calling the typed ReadPolygon and recasting
			/// its result to Java.Lang.Object.
			/// </summary>
			public override Java.Lang.Object Read (global::GoogleGson.Stream.JsonReader p0)
			{
				return ReadPolygon (p0).JavaCast<Java.Lang.Object> ();
			}

			[Register ("read", "(Lcom/google/gson/stream/JsonReader;)Lcom/mapbox/geojson/Polygon;", "")]
			public unsafe Polygon ReadPolygon (global::GoogleGson.Stream.JsonReader p0)
			{
				const string __id = "read.(Lcom/google/gson/stream/JsonReader;)Lcom/mapbox/geojson/Polygon;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// Passes the JsonReader to Java's read, which consumes tokens from it. The
				// reader's position after the call depends on the Java implementation.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				var __ret = GetObject<Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __ret;
			}

			/// <summary>
			/// Typed write: calls the Java method whose second parameter is Polygon. p0 must be a
			/// live writer for anything to be written.
			/// </summary>
			[Register ("write", "(Lcom/google/gson/stream/JsonWriter;Lcom/mapbox/geojson/Polygon;)V", "")]
			public unsafe void Write (global::GoogleGson.Stream.JsonWriter p0, Polygon p1)
			{
				const string __id = "write.(Lcom/google/gson/stream/JsonWriter;Lcom/mapbox/geojson/Polygon;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}

			/// <summary>
			/// Overrides the base untyped Write and calls the Java Object-typed write. On the Java
			/// side that method takes any object, unlike the typed overload above.
			/// </summary>
			[Register ("write", "(Lcom/google/gson/stream/JsonWriter;Ljava/lang/Object;)V", "")]
			public override unsafe void Write (global::GoogleGson.Stream.JsonWriter p0, Java.Lang.Object p1)
			{
				const string __id = "write.(Lcom/google/gson/stream/JsonWriter;Ljava/lang/Object;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// No return value, so there is no local reference to release. Only the arguments
				// are kept alive below.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
