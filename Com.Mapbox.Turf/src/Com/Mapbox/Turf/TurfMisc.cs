using System;
using Android.Runtime;
using Com.Mapbox.Geojson;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Mapbox.Turf
{
	/// <summary>
	/// DoNotGenerateAcw is set because this binds an existing Java class, so no Android callable
	/// wrapper is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/turf/TurfMisc", DoNotGenerateAcw=true)]
	public sealed class TurfMisc : global::Java.Lang.Object {

		/// <summary>
		/// One shared member table for the Java class; every static call below looks up its method
		/// through it by name and JNI signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/turf/TurfMisc", typeof (TurfMisc));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members must name this binding type so the base class can tell this bound
		/// class from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference; transfer says
		/// whether the wrapper takes ownership of that handle.
		/// </summary>
		internal TurfMisc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Takes two points and creates a line that connects to both of it.
		/// 
		/// <para>Both input points need to be located in the linestring.</para>
		/// </summary>
		/// <param name="startPt">the first point that is part of the geometry</param>
		/// <param name="stopPt">the second point that is part of the geometry</param>
		/// <param name="line">LineString the geometry that should be tested</param>
		/// <returns>a LineString representation of the slice</returns>
		[Register ("lineSlice", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/LineString;", "")]
		public static unsafe global::Com.Mapbox.Geojson.LineString LineSlice (global::Com.Mapbox.Geojson.Point startPt, global::Com.Mapbox.Geojson.Point stopPt, global::Com.Mapbox.Geojson.Feature line)
		{
			// This id must match the Register signature exactly; the Java method is resolved by
			// this string, and any mismatch fails at call time rather than at compile time.
			const string __id = "lineSlice.(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/LineString;";
			try {
				// The slot count must equal the number of parameters in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is passed to Java as null rather than throwing here; any null
				// handling is left to the Java method.
				__args [0] = new JniArgumentValue ((startPt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startPt).Handle);
				__args [1] = new JniArgumentValue ((stopPt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stopPt).Handle);
				__args [2] = new JniArgumentValue ((line == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted separately here.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only raw handles were passed, so these calls keep the managed peers reachable
				// until the Java call returns; without them a collection during the call could
				// release the Java objects.
				GC.KeepAlive (startPt);
				GC.KeepAlive (stopPt);
				GC.KeepAlive (line);
			}

		}

		[Register ("lineSlice", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/LineString;", "")]
		public static unsafe global::Com.Mapbox.Geojson.LineString LineSlice (global::Com.Mapbox.Geojson.Point startPt, global::Com.Mapbox.Geojson.Point stopPt, global::Com.Mapbox.Geojson.LineString line)
		{
			const string __id = "lineSlice.(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/LineString;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((startPt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startPt).Handle);
				__args [1] = new JniArgumentValue ((stopPt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stopPt).Handle);
				__args [2] = new JniArgumentValue ((line == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (startPt);
				GC.KeepAlive (stopPt);
				GC.KeepAlive (line);
			}
		}

		/// <summary>
		/// Takes a line and returns a line sliced according to the given arguments.
		/// 
		/// <para>"units" "miles", "kilometers", "degrees", "radians"</para>
		/// </summary>
		/// <param name="line">GeoJSON LineString Feature to slice.</param>
		/// <param name="startDist">Starting Distance into the line that should be included in the resulting slice.</param>
		/// <param name="stopDist">Ending Distance into the line that should be included in the resulting slice.</param>
		/// <param name="units">Used in calculation to set proper distance metrics.</param>
		/// <returns>resulting sliced LineString Feature.</returns>
		[Register ("lineSliceAlong", "(Lcom/mapbox/geojson/Feature;DDLjava/lang/String;)Lcom/mapbox/geojson/LineString;", "")]
		public static unsafe global::Com.Mapbox.Geojson.LineString LineSliceAlong (global::Com.Mapbox.Geojson.Feature line, double startDist, double stopDist, string units)
		{
			const string __id = "lineSliceAlong.(Lcom/mapbox/geojson/Feature;DDLjava/lang/String;)Lcom/mapbox/geojson/LineString;";
			// This creates a JNI local reference before the try, so the finally block deletes it
			// only once it exists.
			IntPtr native_units = JNIEnv.NewString (units);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((line == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				// Doubles go to Java by value and need no cleanup.
				__args [1] = new JniArgumentValue (startDist);
				__args [2] = new JniArgumentValue (stopDist);
				__args [3] = new JniArgumentValue (native_units);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are limited per JNI frame, so the string is released as soon as
				// the call ends, including when the call throws.
				JNIEnv.DeleteLocalRef (native_units);
				GC.KeepAlive (line);
			}
		}

		/// <summary>
		/// Takes a line and returns a line sliced according to the given arguments.
		/// 
		/// <para>"units" "miles", "kilometers", "degrees", "radians"</para>
		/// </summary>
		/// <param name="line">GeoJSON LineString to slice.</param>
		/// <param name="startDist">Starting Distance into the line that should be included in the resulting slice.</param>
		/// <param name="stopDist">Ending Distance into the line that should be included in the resulting slice.</param>
		/// <param name="units">Used in calculation to set proper distance metrics.</param>
		/// <returns>resulting sliced LineString.</returns>
		[Register ("lineSliceAlong", "(Lcom/mapbox/geojson/LineString;DDLjava/lang/String;)Lcom/mapbox/geojson/LineString;", "")]
		public static unsafe global::Com.Mapbox.Geojson.LineString LineSliceAlong (global::Com.Mapbox.Geojson.LineString line, double startDist, double stopDist, string units)
		{
			const string __id = "lineSliceAlong.(Lcom/mapbox/geojson/LineString;DDLjava/lang/String;)Lcom/mapbox/geojson/LineString;";
			IntPtr native_units = JNIEnv.NewString (units);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((line == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				__args [1] = new JniArgumentValue (startDist);
				__args [2] = new JniArgumentValue (stopDist);
				__args [3] = new JniArgumentValue (native_units);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_units);
				GC.KeepAlive (line);
			}
		}

		/// <summary>
		/// Takes a Point and calculates the closest Point on the provided list of points forming a line.
		/// </summary>
		/// <param name="pt">point to snap from</param>
		/// <param name="coords">points of the line on which the closest point is found.</param>
		/// <returns>Feature holding the closest Point on the line</returns>
		[Register ("nearestPointOnLine", "(Lcom/mapbox/geojson/Point;Ljava/util/List;)Lcom/mapbox/geojson/Feature;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Feature NearestPointOnLine (global::Com.Mapbox.Geojson.Point pt, IList<global::Com.Mapbox.Geojson.Point> coords)
		{
			const string __id = "nearestPointOnLine.(Lcom/mapbox/geojson/Point;Ljava/util/List;)Lcom/mapbox/geojson/Feature;";
			// The managed list is copied into a Java list behind a new local reference; later
			// changes to coords do not reach the Java call.
			IntPtr native_coords = JavaList<global::Com.Mapbox.Geojson.Point>.ToLocalJniHandle (coords);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((pt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pt).Handle);
				__args [1] = new JniArgumentValue (native_coords);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the temporary Java list; the Point peers inside it stay owned by
				// their managed wrappers.
				JNIEnv.DeleteLocalRef (native_coords);
				GC.KeepAlive (pt);
				GC.KeepAlive (coords);
			}
		}

		/// <summary>
		/// Takes a Point and calculates the closest Point on the provided list of points forming a line.
		/// </summary>
		/// <param name="pt">point to snap from</param>
		/// <param name="coords">points of the line on which the closest point is found.</param>
		/// <param name="units">Used in calculation to set proper distance metrics - "miles", "kilometers", "degrees", "radians"</param>
		/// <returns>Feature holding the closest Point on the line</returns>
		[Register ("nearestPointOnLine", "(Lcom/mapbox/geojson/Point;Ljava/util/List;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Feature NearestPointOnLine (global::Com.Mapbox.Geojson.Point pt, IList<global::Com.Mapbox.Geojson.Point> coords, string units)
		{
			const string __id = "nearestPointOnLine.(Lcom/mapbox/geojson/Point;Ljava/util/List;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;";
			// Two local references are created here, and both are deleted in the finally block
			// once the call ends.
			IntPtr native_coords = JavaList<global::Com.Mapbox.Geojson.Point>.ToLocalJniHandle (coords);
			IntPtr native_units = JNIEnv.NewString (units);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((pt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pt).Handle);
				__args [1] = new JniArgumentValue (native_coords);
				__args [2] = new JniArgumentValue (native_units);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_coords);
				JNIEnv.DeleteLocalRef (native_units);
				GC.KeepAlive (pt);
				GC.KeepAlive (coords);
			}
		}
	}
}
