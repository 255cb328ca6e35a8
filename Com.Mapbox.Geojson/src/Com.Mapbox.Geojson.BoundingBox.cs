/*
 * Exposes a Java GeoJSON bounding box to .NET by forwarding every call across JNI to the Java
 * object that each wrapper holds a handle to. Static factories pack their arguments into a
 * stack-allocated JniArgumentValue array. They invoke the Java static method by its
 * "name.signature" key through the shared _members table and wrap the returned local reference as
 * a managed peer. The four edge getters and ToJson run the Java methods non-virtually. Northeast
 * and Southwest are virtual and have registered native callbacks, so Java-side calls can reach
 * managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson {
	[global::Android.Runtime.Register ("com/mapbox/geojson/BoundingBox", DoNotGenerateAcw=true)]
	public class BoundingBox : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Binds the Java class name to this managed type; every invocation below looks up its Java
		/// method through this table, so each "name.signature" key must match the Java declaration
		/// exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/BoundingBox", typeof (BoundingBox));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used by the runtime to wrap an existing Java reference; transfer decides whether this
		/// wrapper takes ownership of that handle.
		/// </summary>
		protected BoundingBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("east", "()D", "")]
		public unsafe double East ()
		{
			// The non-virtual call runs BoundingBox's own east() even if the Java object is a
			// subclass; null is passed because the method takes no arguments.
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("east.()D", this, null);
		}

		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("fromCoordinates", "(DDDD)Lcom/mapbox/geojson/BoundingBox;", "")]
		public static unsafe global::Com.Mapbox.Geojson.BoundingBox FromCoordinates (double p0, double p1, double p2, double p3)
		{
			// The array lives only for this call; slots are filled in the order the (DDDD)
			// signature expects.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			// TransferLocalRef hands the returned local reference to the managed wrapper, so it is
			// not deleted here.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (_members.StaticMethods.InvokeObjectMethod ("fromCoordinates.(DDDD)Lcom/mapbox/geojson/BoundingBox;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("fromCoordinates", "(DDDDDD)Lcom/mapbox/geojson/BoundingBox;", "")]
		public static unsafe global::Com.Mapbox.Geojson.BoundingBox FromCoordinates (double p0, double p1, double p2, double p3, double p4, double p5)
		{
			// The six-double overload passes p0 through p5 in the order of the (DDDDDD) signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (_members.StaticMethods.InvokeObjectMethod ("fromCoordinates.(DDDDDD)Lcom/mapbox/geojson/BoundingBox;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/mapbox/geojson/BoundingBox;", "")]
		public static unsafe global::Com.Mapbox.Geojson.BoundingBox FromJson (string p0)
		{
			// Creates a Java string local reference; the finally block deletes it even when the
			// Java call throws, so local references do not pile up.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/mapbox/geojson/BoundingBox;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("fromLngLats", "(DDDD)Lcom/mapbox/geojson/BoundingBox;", "")]
		public static unsafe global::Com.Mapbox.Geojson.BoundingBox FromLngLats (double p0, double p1, double p2, double p3)
		{
			// The same packing as FromCoordinates, but the values go to the Java fromLngLats
			// method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (_members.StaticMethods.InvokeObjectMethod ("fromLngLats.(DDDD)Lcom/mapbox/geojson/BoundingBox;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("fromLngLats", "(DDDDDD)Lcom/mapbox/geojson/BoundingBox;", "")]
		public static unsafe global::Com.Mapbox.Geojson.BoundingBox FromLngLats (double p0, double p1, double p2, double p3, double p4, double p5)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (_members.StaticMethods.InvokeObjectMethod ("fromLngLats.(DDDDDD)Lcom/mapbox/geojson/BoundingBox;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("fromPoints", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)Lcom/mapbox/geojson/BoundingBox;", "")]
		public static unsafe global::Com.Mapbox.Geojson.BoundingBox FromPoints (global::Com.Mapbox.Geojson.Point p0, global::Com.Mapbox.Geojson.Point p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null Point is sent as IntPtr.Zero, which Java sees as null; how that is handled is
			// up to the Java method.
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (_members.StaticMethods.InvokeObjectMethod ("fromPoints.(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)Lcom/mapbox/geojson/BoundingBox;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps both Points reachable until the call has returned, so collection cannot
			// release their Java handles while Java still uses them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rm;
		}

		[global::Android.Runtime.Register ("north", "()D", "")]
		public unsafe double North ()
		{
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("north.()D", this, null);
		}

		/// <summary>
		/// Caches the JNI callback delegate; it is built once, on the first request, and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_northeast;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Northeast, so the runtime calls it to obtain the
		/// native callback for northeast().
		/// </summary>
		static Delegate GetNortheastHandler ()
		{
			if (cb_northeast == null)
				cb_northeast = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Northeast);
			return cb_northeast;
		}

		/// <summary>
		/// Wraps native__this without taking ownership, since Java still owns it. Calls the virtual
		/// Northeast so a managed override runs, then returns the Point as a new local handle for
		/// Java.
		/// </summary>
		static IntPtr n_Northeast (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Northeast ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("northeast", "()Lcom/mapbox/geojson/Point;", "GetNortheastHandler")]
		public virtual unsafe global::Com.Mapbox.Geojson.Point Northeast ()
		{
			// The virtual invoke dispatches to a Java override when the object is of a subclass.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (_members.InstanceMethods.InvokeVirtualObjectMethod ("northeast.()Lcom/mapbox/geojson/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("south", "()D", "")]
		public unsafe double South ()
		{
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("south.()D", this, null);
		}

		static Delegate cb_southwest;
#pragma warning disable 0169
		/// <summary>
		/// The same lazy caching as GetNortheastHandler, for southwest().
		/// </summary>
		static Delegate GetSouthwestHandler ()
		{
			if (cb_southwest == null)
				cb_southwest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Southwest);
			return cb_southwest;
		}

		/// <summary>
		/// Mirrors n_Northeast: wraps the Java object without taking ownership and returns
		/// Southwest's result as a local handle.
		/// </summary>
		static IntPtr n_Southwest (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Southwest ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("southwest", "()Lcom/mapbox/geojson/Point;", "GetSouthwestHandler")]
		public virtual unsafe global::Com.Mapbox.Geojson.Point Southwest ()
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (_members.InstanceMethods.InvokeVirtualObjectMethod ("southwest.()Lcom/mapbox/geojson/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			// GetString copies the Java string into a .NET string and, with TransferLocalRef,
			// releases the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("typeAdapter", "(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;", "")]
		public static unsafe global::GoogleGson.TypeAdapter TypeAdapter (global::GoogleGson.Gson p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Gson is sent as Java null.
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::GoogleGson.TypeAdapter> (_members.StaticMethods.InvokeObjectMethod ("typeAdapter.(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the Gson wrapper alive until the Java call has finished with its handle.
			GC.KeepAlive (p0);
			return __rm;
		}

		[global::Android.Runtime.Register ("west", "()D", "")]
		public unsafe double West ()
		{
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("west.()D", this, null);
		}

	}
}
