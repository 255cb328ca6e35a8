/*
 * Lets managed code call the static `circle` methods of the Java class
 * `com/mapbox/turf/TurfTransformation` through JNI. Each of the three `Circle` overloads packs its
 * arguments into a stack array in the order the Java signature lists them. It then invokes the
 * static method through the shared `_members` lookup, using a "name.signature" key. Finally it
 * wraps the returned Java reference as a managed `Polygon`. The overloads that take a units string
 * also create and release a temporary Java string around the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Turf {
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/turf/TurfTransformation", DoNotGenerateAcw=true)]
	public sealed class TurfTransformation : global::Java.Lang.Object {
		/// <summary>
		/// Class and method lookups are resolved through this single instance, which is keyed by
		/// the JNI class name; `class_ref`, the threshold properties and every overload all read
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/turf/TurfTransformation", typeof (TurfTransformation));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` says whether this wrapper takes over the given
		/// reference or copies it.
		/// </summary>
		internal TurfTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfTransformation']/method[@name='circle' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.Point'] and parameter[2][@type='double']]"
		[Register ("circle", "(Lcom/mapbox/geojson/Point;D)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon Circle (global::Com.Mapbox.Geojson.Point center, double radius)
		{
			// Two slots, one per Java parameter, in the same order as the signature `(Point,
			// double)`.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null center is passed as `IntPtr.Zero`, which Java receives as null.
			__args [0] = new JniArgumentValue ((center == null) ? IntPtr.Zero : ((global::Java.Lang.Object) center).Handle);
			__args [1] = new JniArgumentValue (radius);
			// The key must match the Java method's name and descriptor exactly; `D` is double and
			// the return type is `Polygon`.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("circle.(Lcom/mapbox/geojson/Point;D)Lcom/mapbox/geojson/Polygon;", __args);
			// `TransferLocalRef` hands the returned local reference to the wrapper, so it is not
			// left open in the current JNI frame.
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the center wrapper reachable until the native call has finished, so the handle
			// copied into `__args` stays valid.
			GC.KeepAlive (center);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfTransformation']/method[@name='circle' and count(parameter)=4 and parameter[1][@type='com.mapbox.geojson.Point'] and parameter[2][@type='double'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("circle", "(Lcom/mapbox/geojson/Point;DILjava/lang/String;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon Circle (global::Com.Mapbox.Geojson.Point center, double radius, int steps, string units)
		{
			// Creates a Java string local reference, which must be deleted after use; hence the
			// `try`/`finally`.
			IntPtr native_units = JNIEnv.NewString (units);
			global::Com.Mapbox.Geojson.Polygon __rsval;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((center == null) ? IntPtr.Zero : ((global::Java.Lang.Object) center).Handle);
				__args [1] = new JniArgumentValue (radius);
				// `steps` maps to the `I` (int) slot in the signature.
				__args [2] = new JniArgumentValue (steps);
				__args [3] = new JniArgumentValue (native_units);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("circle.(Lcom/mapbox/geojson/Point;DILjava/lang/String;)Lcom/mapbox/geojson/Polygon;", __args);
				__rsval = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the invocation throws, so the string reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_units);
			}
			GC.KeepAlive (center);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfTransformation']/method[@name='circle' and count(parameter)=3 and parameter[1][@type='com.mapbox.geojson.Point'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String']]"
		[Register ("circle", "(Lcom/mapbox/geojson/Point;DLjava/lang/String;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon Circle (global::Com.Mapbox.Geojson.Point center, double radius, string units)
		{
			IntPtr native_units = JNIEnv.NewString (units);
			global::Com.Mapbox.Geojson.Polygon __rsval;
			try {
				// Three slots matching `(Point, double, String)`; this overload has no `steps`
				// argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((center == null) ? IntPtr.Zero : ((global::Java.Lang.Object) center).Handle);
				__args [1] = new JniArgumentValue (radius);
				__args [2] = new JniArgumentValue (native_units);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("circle.(Lcom/mapbox/geojson/Point;DLjava/lang/String;)Lcom/mapbox/geojson/Polygon;", __args);
				__rsval = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_units);
			}
			GC.KeepAlive (center);
			return __rsval;
		}
	}
}
