/*
 * Exposes static Java measurement functions to .NET by forwarding each call through JNI to the
 * Java class com/mapbox/turf/TurfMeasurement. Every public method follows the same path: it turns
 * managed arguments into JNI values, calls the matching static Java overload through the shared
 * _members table, and converts the Java result into a managed wrapper, array or double. Arguments
 * become object handles, primitive doubles, or newly created Java strings and arrays. Temporary
 * Java references made for strings and arrays are released in finally blocks, and each wrapper
 * argument is kept alive until the Java call has returned. No state is held apart from the static
 * _members table, so calls need no particular order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Turf
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']"
	[global::Android.Runtime.Register ("com/mapbox/turf/TurfMeasurement", DoNotGenerateAcw=true)]
	public sealed class TurfMeasurement : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Points the Java.Lang.Object base at the same member table the static methods use, so
		/// instance plumbing and static calls resolve against one Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Both threshold members report this class's own Java class handle and managed type from
		/// _members, matching class_ref and JniPeerMembers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class how to treat ownership
		/// of that handle. Being internal, it cannot be called from outside this assembly, so
		/// callers use the class only through its static methods.
		/// </summary>
		internal TurfMeasurement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Single lookup table for the Java class, created once when the type is initialised and
		/// shared by every call; each static method is resolved through it by the __id keys below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/turf/TurfMeasurement", typeof (TurfMeasurement));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='along' and count(parameter)=3 and parameter[1][@type='com.mapbox.geojson.LineString'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("along", "(Lcom/mapbox/geojson/LineString;DLjava/lang/String;)Lcom/mapbox/geojson/Point;", "")]
		public unsafe static global::Com.Mapbox.Geojson.Point Along (global::Com.Mapbox.Geojson.LineString line, double distance, string units)
		{
			// The units string becomes a Java string local reference before the try block, so if
			// creating it throws there is nothing to release; once created it is freed in the
			// finally below.
			IntPtr native_units = JNIEnv.NewString (units);
			// The key is the Java method name, a dot, then its JNI signature: LineString, double
			// and String in, Point out. The signature is what selects this overload on the Java
			// side.
			const string __id = "along.(Lcom/mapbox/geojson/LineString;DLjava/lang/String;)Lcom/mapbox/geojson/Point;";
			try {
				// Arguments sit in a stack buffer sized to the parameter count; it lasts only for
				// this call, so nothing here needs freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null line becomes IntPtr.Zero, which Java sees as null; the cast to
				// Java.Lang.Object only reads the existing handle.
				__args [0] = new JniArgumentValue (line == null ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				__args [1] = new JniArgumentValue (distance);
				__args [2] = new JniArgumentValue (native_units);
				// If this call throws, the finally block still runs, so the string is released and
				// the argument kept alive on both the normal and the failing path.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, so it is
				// not deleted separately here.
				global::Com.Mapbox.Geojson.Point __retval = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// Deleted only after the call has returned, because the Java side reads the string
				// during the call.
				JNIEnv.DeleteLocalRef (native_units);
				// Keeps the managed line wrapper reachable until this point, so it cannot be
				// collected and have its Java handle released while the call still uses that
				// handle.
				GC.KeepAlive (line);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bbox' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Feature']]"
		[global::Android.Runtime.Register ("bbox", "(Lcom/mapbox/geojson/Feature;)[D", "")]
		public unsafe static double[] Bbox (global::Com.Mapbox.Geojson.Feature feature)
		{
			// Every Bbox overload has this same shape; only the parameter type in the signature
			// differs, and each returns a Java double[] (the [D at the end).
			const string __id = "bbox.(Lcom/mapbox/geojson/Feature;)[D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (feature == null ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray copies the Java double[] into a new managed double[] and, with
				// TransferLocalRef, releases the returned local reference; the length and order of
				// the values are whatever the Java method produced.
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				// No strings or arrays were created in this method, so the only cleanup is keeping
				// the argument wrapper alive until the call is done.
				GC.KeepAlive (feature);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bbox' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.FeatureCollection']]"
		[global::Android.Runtime.Register ("bbox", "(Lcom/mapbox/geojson/FeatureCollection;)[D", "")]
		public unsafe static double[] Bbox (global::Com.Mapbox.Geojson.FeatureCollection featureCollection)
		{
			// C# picks the overload from the argument's static type, so a value declared as
			// FeatureCollection reaches the FeatureCollection variant of the Java bbox.
			const string __id = "bbox.(Lcom/mapbox/geojson/FeatureCollection;)[D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (featureCollection == null ? IntPtr.Zero : ((global::Java.Lang.Object) featureCollection).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				GC.KeepAlive (featureCollection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bbox' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.GeoJson']]"
		[global::Android.Runtime.Register ("bbox", "(Lcom/mapbox/geojson/GeoJson;)[D", "")]
		public unsafe static double[] Bbox (global::Com.Mapbox.Geojson.IGeoJson geoJson)
		{
			// The parameter is an interface, so the cast to Java.Lang.Object below requires the
			// object passed to be a Java-backed wrapper; any other implementation makes that cast
			// throw InvalidCastException before the call is made.
			const string __id = "bbox.(Lcom/mapbox/geojson/GeoJson;)[D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (geoJson == null ? IntPtr.Zero : ((global::Java.Lang.Object) geoJson).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				GC.KeepAlive (geoJson);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bbox' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Geometry']]"
		[global::Android.Runtime.Register ("bbox", "(Lcom/mapbox/geojson/Geometry;)[D", "")]
		public unsafe static double[] Bbox (global::Com.Mapbox.Geojson.IGeometry geometry)
		{
			// Also interface-typed: a value whose static type is IGeometry takes this overload
			// even when its runtime object is a Point or Polygon, since overloads are chosen at
			// compile time.
			const string __id = "bbox.(Lcom/mapbox/geojson/Geometry;)[D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (geometry == null ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				GC.KeepAlive (geometry);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bbox' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.LineString']]"
		[global::Android.Runtime.Register ("bbox", "(Lcom/mapbox/geojson/LineString;)[D", "")]
		public unsafe static double[] Bbox (global::Com.Mapbox.Geojson.LineString lineString)
		{
			// LineString, MultiLineString, MultiPoint, MultiPolygon, Point and Polygon below each
			// map to their own Java overload through the parameter type in the key; their bodies
			// are identical apart from that type.
			const string __id = "bbox.(Lcom/mapbox/geojson/LineString;)[D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (lineString == null ? IntPtr.Zero : ((global::Java.Lang.Object) lineString).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				GC.KeepAlive (lineString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bbox' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.MultiLineString']]"
		[global::Android.Runtime.Register ("bbox", "(Lcom/mapbox/geojson/MultiLineString;)[D", "")]
		public unsafe static double[] Bbox (global::Com.Mapbox.Geojson.MultiLineString multiLineString)
		{
			// MultiLineString variant; the [D return means the result goes through GetArray just
			// as in the other overloads.
			const string __id = "bbox.(Lcom/mapbox/geojson/MultiLineString;)[D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (multiLineString == null ? IntPtr.Zero : ((global::Java.Lang.Object) multiLineString).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				GC.KeepAlive (multiLineString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bbox' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.MultiPoint']]"
		[global::Android.Runtime.Register ("bbox", "(Lcom/mapbox/geojson/MultiPoint;)[D", "")]
		public unsafe static double[] Bbox (global::Com.Mapbox.Geojson.MultiPoint multiPoint)
		{
			// MultiPoint variant; a null multiPoint is sent as Java null, like every other
			// reference argument in this class.
			const string __id = "bbox.(Lcom/mapbox/geojson/MultiPoint;)[D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (multiPoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) multiPoint).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				GC.KeepAlive (multiPoint);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bbox' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.MultiPolygon']]"
		[global::Android.Runtime.Register ("bbox", "(Lcom/mapbox/geojson/MultiPolygon;)[D", "")]
		public unsafe static double[] Bbox (global::Com.Mapbox.Geojson.MultiPolygon multiPolygon)
		{
			// MultiPolygon variant, selected by the MultiPolygon parameter type in the key.
			const string __id = "bbox.(Lcom/mapbox/geojson/MultiPolygon;)[D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (multiPolygon == null ? IntPtr.Zero : ((global::Java.Lang.Object) multiPolygon).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				GC.KeepAlive (multiPolygon);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bbox' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Point']]"
		[global::Android.Runtime.Register ("bbox", "(Lcom/mapbox/geojson/Point;)[D", "")]
		public unsafe static double[] Bbox (global::Com.Mapbox.Geojson.Point point)
		{
			// For example, a Point declared as Point uses this key, while the same Point held in
			// an IGeometry variable uses the Geometry key instead.
			const string __id = "bbox.(Lcom/mapbox/geojson/Point;)[D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				GC.KeepAlive (point);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bbox' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Polygon']]"
		[global::Android.Runtime.Register ("bbox", "(Lcom/mapbox/geojson/Polygon;)[D", "")]
		public unsafe static double[] Bbox (global::Com.Mapbox.Geojson.Polygon polygon)
		{
			// Polygon variant; the returned array is converted exactly as in the other Bbox
			// overloads.
			const string __id = "bbox.(Lcom/mapbox/geojson/Polygon;)[D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (polygon == null ? IntPtr.Zero : ((global::Java.Lang.Object) polygon).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				GC.KeepAlive (polygon);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bboxPolygon' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.BoundingBox']]"
		[global::Android.Runtime.Register ("bboxPolygon", "(Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Feature;", "")]
		public unsafe static global::Com.Mapbox.Geojson.Feature BboxPolygon (global::Com.Mapbox.Geojson.BoundingBox boundingBox)
		{
			// Returns a Feature; unlike Bbox, the result is an object wrapper and not an array.
			const string __id = "bboxPolygon.(Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Feature;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (boundingBox == null ? IntPtr.Zero : ((global::Java.Lang.Object) boundingBox).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The new Feature wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (boundingBox);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bboxPolygon' and count(parameter)=3 and parameter[1][@type='com.mapbox.geojson.BoundingBox'] and parameter[2][@type='com.google.gson.JsonObject'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("bboxPolygon", "(Lcom/mapbox/geojson/BoundingBox;Lcom/google/gson/JsonObject;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;", "")]
		public unsafe static global::Com.Mapbox.Geojson.Feature BboxPolygon (global::Com.Mapbox.Geojson.BoundingBox boundingBox, global::GoogleGson.JsonObject properties, string id)
		{
			// The id string is turned into a Java string before the try block, in the same pattern
			// as units in Along, and released in the finally.
			IntPtr native_id = JNIEnv.NewString (id);
			const string __id = "bboxPolygon.(Lcom/mapbox/geojson/BoundingBox;Lcom/google/gson/JsonObject;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (boundingBox == null ? IntPtr.Zero : ((global::Java.Lang.Object) boundingBox).Handle);
				// properties and id are independent of each other: a null for either is passed on
				// as Java null, and no default is supplied in this method.
				__args [1] = new JniArgumentValue (properties == null ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
				__args [2] = new JniArgumentValue (native_id);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only native_id was created in this method, so it is the only reference deleted;
				// the boundingBox and properties handles belong to their wrappers and are only
				// kept alive.
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (boundingBox);
				GC.KeepAlive (properties);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bboxPolygon' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[global::Android.Runtime.Register ("bboxPolygon", "([D)Lcom/mapbox/geojson/Feature;", "")]
		public unsafe static global::Com.Mapbox.Geojson.Feature BboxPolygon (double[] bbox)
		{
			// NewArray copies the managed bbox into a new Java double[] local reference before the
			// call; the Java method works on that copy, not on the managed array itself.
			IntPtr native_bbox = JNIEnv.NewArray (bbox);
			const string __id = "bboxPolygon.([D)Lcom/mapbox/geojson/Feature;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bbox);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and release run only for a non-null bbox; with null there is no
				// array to copy back.
				if (bbox != null) {
					// Copies the Java array back into bbox, so any change the Java method made to
					// its elements shows up in the caller's array; a four-element array, for
					// example, gets all four values written back in place.
					JNIEnv.CopyArray (native_bbox, bbox);
					// Released only after the copy-back, because the copy reads from this
					// reference.
					JNIEnv.DeleteLocalRef (native_bbox);
				}
				GC.KeepAlive (bbox);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bboxPolygon' and count(parameter)=3 and parameter[1][@type='double[]'] and parameter[2][@type='com.google.gson.JsonObject'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("bboxPolygon", "([DLcom/google/gson/JsonObject;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;", "")]
		public unsafe static global::Com.Mapbox.Geojson.Feature BboxPolygon (double[] bbox, global::GoogleGson.JsonObject properties, string id)
		{
			// Two temporaries are created here, the Java copy of bbox and the Java id string; both
			// are handled in the finally block.
			IntPtr native_bbox = JNIEnv.NewArray (bbox);
			IntPtr native_id = JNIEnv.NewString (id);
			const string __id = "bboxPolygon.([DLcom/google/gson/JsonObject;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bbox);
				__args [1] = new JniArgumentValue (properties == null ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
				__args [2] = new JniArgumentValue (native_id);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same copy-back as in the one-argument overload: skipped for a null bbox,
				// otherwise the caller's array receives the Java array's contents before the
				// reference is freed.
				if (bbox != null) {
					JNIEnv.CopyArray (native_bbox, bbox);
					JNIEnv.DeleteLocalRef (native_bbox);
				}
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (bbox);
				GC.KeepAlive (properties);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='bearing' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.Point'] and parameter[2][@type='com.mapbox.geojson.Point']]"
		[global::Android.Runtime.Register ("bearing", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)D", "")]
		public unsafe static double Bearing (global::Com.Mapbox.Geojson.Point point1, global::Com.Mapbox.Geojson.Point point2)
		{
			// Bearing returns a primitive double (the trailing D in the signature), so there is no
			// result reference to convert or release.
			const string __id = "bearing.(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (point1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) point1).Handle);
				__args [1] = new JniArgumentValue (point2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) point2).Handle);
				// InvokeDoubleMethod returns the Java double by value; point1 and point2 fill
				// argument slots 0 and 1 in that order, so the order of the two arguments is
				// passed through unchanged.
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (point1);
				GC.KeepAlive (point2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='destination' and count(parameter)=4 and parameter[1][@type='com.mapbox.geojson.Point'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("destination", "(Lcom/mapbox/geojson/Point;DDLjava/lang/String;)Lcom/mapbox/geojson/Point;", "")]
		public unsafe static global::Com.Mapbox.Geojson.Point Destination (global::Com.Mapbox.Geojson.Point point, double distance, double bearing, string units)
		{
			// Destination takes two doubles, distance and then bearing; swapping them at a call
			// site still compiles, so the slot order below must match the DD in the signature.
			IntPtr native_units = JNIEnv.NewString (units);
			const string __id = "destination.(Lcom/mapbox/geojson/Point;DDLjava/lang/String;)Lcom/mapbox/geojson/Point;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				// Slot 1 holds distance and slot 2 holds bearing, matching the two D entries in
				// the key.
				__args [1] = new JniArgumentValue (distance);
				__args [2] = new JniArgumentValue (bearing);
				__args [3] = new JniArgumentValue (native_units);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_units);
				GC.KeepAlive (point);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='distance' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.Point'] and parameter[2][@type='com.mapbox.geojson.Point']]"
		[global::Android.Runtime.Register ("distance", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)D", "")]
		public unsafe static double Distance (global::Com.Mapbox.Geojson.Point point1, global::Com.Mapbox.Geojson.Point point2)
		{
			// This Distance passes no units; the three-argument overload below adds a units string
			// and otherwise sends the same two points.
			const string __id = "distance.(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (point1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) point1).Handle);
				__args [1] = new JniArgumentValue (point2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) point2).Handle);
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (point1);
				GC.KeepAlive (point2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='distance' and count(parameter)=3 and parameter[1][@type='com.mapbox.geojson.Point'] and parameter[2][@type='com.mapbox.geojson.Point'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("distance", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;Ljava/lang/String;)D", "")]
		public unsafe static double Distance (global::Com.Mapbox.Geojson.Point point1, global::Com.Mapbox.Geojson.Point point2, string units)
		{
			IntPtr native_units = JNIEnv.NewString (units);
			const string __id = "distance.(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;Ljava/lang/String;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (point1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) point1).Handle);
				__args [1] = new JniArgumentValue (point2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) point2).Handle);
				__args [2] = new JniArgumentValue (native_units);
				// The result comes straight back as a double; the units string is the only
				// reference that needs releasing.
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_units);
				GC.KeepAlive (point1);
				GC.KeepAlive (point2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='envelope' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.GeoJson']]"
		[global::Android.Runtime.Register ("envelope", "(Lcom/mapbox/geojson/GeoJson;)Lcom/mapbox/geojson/Polygon;", "")]
		public unsafe static global::Com.Mapbox.Geojson.Polygon Envelope (global::Com.Mapbox.Geojson.IGeoJson geoJson)
		{
			// Envelope returns a Polygon wrapper built from the returned handle; as with
			// Bbox(IGeoJson), the input must be a Java-backed object for the cast to succeed.
			const string __id = "envelope.(Lcom/mapbox/geojson/GeoJson;)Lcom/mapbox/geojson/Polygon;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (geoJson == null ? IntPtr.Zero : ((global::Java.Lang.Object) geoJson).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (geoJson);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='length' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.LineString'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("length", "(Lcom/mapbox/geojson/LineString;Ljava/lang/String;)D", "")]
		public unsafe static double Length (global::Com.Mapbox.Geojson.LineString lineString, string units)
		{
			// The Length overloads share one pattern: a geometry handle in slot 0, the units
			// string in slot 1, and a double returned. They differ only in the geometry type
			// written into the key.
			IntPtr native_units = JNIEnv.NewString (units);
			const string __id = "length.(Lcom/mapbox/geojson/LineString;Ljava/lang/String;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (lineString == null ? IntPtr.Zero : ((global::Java.Lang.Object) lineString).Handle);
				__args [1] = new JniArgumentValue (native_units);
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_units);
				GC.KeepAlive (lineString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='length' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.MultiLineString'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("length", "(Lcom/mapbox/geojson/MultiLineString;Ljava/lang/String;)D", "")]
		public unsafe static double Length (global::Com.Mapbox.Geojson.MultiLineString multiLineString, string units)
		{
			// MultiLineString variant of Length, with the same string creation and release as the
			// others.
			IntPtr native_units = JNIEnv.NewString (units);
			const string __id = "length.(Lcom/mapbox/geojson/MultiLineString;Ljava/lang/String;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (multiLineString == null ? IntPtr.Zero : ((global::Java.Lang.Object) multiLineString).Handle);
				__args [1] = new JniArgumentValue (native_units);
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_units);
				GC.KeepAlive (multiLineString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='length' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.MultiPolygon'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("length", "(Lcom/mapbox/geojson/MultiPolygon;Ljava/lang/String;)D", "")]
		public unsafe static double Length (global::Com.Mapbox.Geojson.MultiPolygon multiPolygon, string units)
		{
			// MultiPolygon variant; the units string is freed in finally whether or not the call
			// throws.
			IntPtr native_units = JNIEnv.NewString (units);
			const string __id = "length.(Lcom/mapbox/geojson/MultiPolygon;Ljava/lang/String;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (multiPolygon == null ? IntPtr.Zero : ((global::Java.Lang.Object) multiPolygon).Handle);
				__args [1] = new JniArgumentValue (native_units);
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_units);
				GC.KeepAlive (multiPolygon);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='length' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.Polygon'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("length", "(Lcom/mapbox/geojson/Polygon;Ljava/lang/String;)D", "")]
		public unsafe static double Length (global::Com.Mapbox.Geojson.Polygon polygon, string units)
		{
			// Polygon variant, following the same pattern.
			IntPtr native_units = JNIEnv.NewString (units);
			const string __id = "length.(Lcom/mapbox/geojson/Polygon;Ljava/lang/String;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (polygon == null ? IntPtr.Zero : ((global::Java.Lang.Object) polygon).Handle);
				__args [1] = new JniArgumentValue (native_units);
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_units);
				GC.KeepAlive (polygon);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='midpoint' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.Point'] and parameter[2][@type='com.mapbox.geojson.Point']]"
		[global::Android.Runtime.Register ("midpoint", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)Lcom/mapbox/geojson/Point;", "")]
		public unsafe static global::Com.Mapbox.Geojson.Point Midpoint (global::Com.Mapbox.Geojson.Point from, global::Com.Mapbox.Geojson.Point to)
		{
			// from fills slot 0 and to fills slot 1, so the Java method receives them in that
			// order.
			const string __id = "midpoint.(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)Lcom/mapbox/geojson/Point;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (from == null ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				__args [1] = new JniArgumentValue (to == null ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
				// The Java result comes back as an object reference and is wrapped as a Point by
				// the next line.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (from);
				GC.KeepAlive (to);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfMeasurement']/method[@name='square' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.BoundingBox']]"
		[global::Android.Runtime.Register ("square", "(Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/BoundingBox;", "")]
		public unsafe static global::Com.Mapbox.Geojson.BoundingBox Square (global::Com.Mapbox.Geojson.BoundingBox boundingBox)
		{
			// Takes and returns a BoundingBox; the result is a separate wrapper built from the
			// returned handle, and this method does nothing to the argument except keep it alive.
			const string __id = "square.(Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/BoundingBox;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (boundingBox == null ? IntPtr.Zero : ((global::Java.Lang.Object) boundingBox).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes ownership of the returned local reference, so no separate
				// delete is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (boundingBox);
			}
		}

	}
}
