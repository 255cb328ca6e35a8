/*
 * Exposes a Java Gson type adapter that reads a BoundingBox from a JSON reader and writes one to a
 * JSON writer. The untyped Read and Write overrides from TypeAdapter narrow their arguments and
 * forward to the typed ReadBoundingBox and Write, which call the matching Java methods over JNI.
 * Calls arriving from Java go through the static handler getters and n_ methods, which wrap the
 * raw handles and invoke those virtual methods, so a managed subclass can override reading or
 * writing. Both directions share _members for class and method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson.Gson {
	[global::Android.Runtime.Register ("com/mapbox/geojson/gson/BoundingBoxTypeAdapter", DoNotGenerateAcw=true)]
	public class BoundingBoxTypeAdapter : global::GoogleGson.TypeAdapter {

		/// <summary>
		/// JavaCast re-wraps the typed result as a plain Java object to fit the untyped TypeAdapter
		/// contract.
		/// </summary>
		public override global::Java.Lang.Object Read (global::GoogleGson.Stream.JsonReader p0)
		{
			return global::Android.Runtime.Extensions.JavaCast<global::Java.Lang.Object> (ReadBoundingBox (p0));
		}

		/// <summary>
		/// The as cast checks the managed wrapper type, so a value not wrapped as BoundingBox
		/// reaches Java as null instead of throwing here.
		/// </summary>
		public override void Write (global::GoogleGson.Stream.JsonWriter p0, global::Java.Lang.Object p1)
		{
			Write (p0, p1 as global::Com.Mapbox.Geojson.BoundingBox);
		}

		/// <summary>
		/// JNI handle of the Java class, looked up through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the binding runtime which Java class and managed type mark
		/// this wrapper, so a managed subclass can be told apart from this class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object; transfer decides whether this wrapper
		/// takes over the passed reference.
		/// </summary>
		protected BoundingBoxTypeAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI class name must match the Java class, or every class and method lookup made
		/// through these members fails.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/geojson/gson/BoundingBoxTypeAdapter", typeof (BoundingBoxTypeAdapter));

		[Register (".ctor", "()V", "")]
		public unsafe BoundingBoxTypeAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when this object is built for a Java instance that
			// exists, and a second Java object must not be created then.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// this.GetType lets a managed subclass map to its own Java class; SetHandle takes
				// the local reference before FinishCreateInstance finishes the no-argument
				// construction.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on ReadBoundingBox; it builds the
		/// Java-to-managed delegate once and returns the cached one on later requests.
		/// </summary>
		static Delegate GetReadBoundingBox_Lcom_google_gson_stream_JsonReader_Handler ()
		{
			if (cb_read_Lcom_google_gson_stream_JsonReader_ == null)
				cb_read_Lcom_google_gson_stream_JsonReader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadBoundingBox_Lcom_google_gson_stream_JsonReader_);
			return cb_read_Lcom_google_gson_stream_JsonReader_;
		}

		/// <summary>
		/// Handles arrive owned by the Java caller, hence DoNotTransfer; the box read by the
		/// virtual method goes back as a new local reference.
		/// </summary>
		static IntPtr n_ReadBoundingBox_Lcom_google_gson_stream_JsonReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Geojson.Gson.BoundingBoxTypeAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Gson.BoundingBoxTypeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::GoogleGson.Stream.JsonReader p0 = global::Java.Lang.Object.GetObject<global::GoogleGson.Stream.JsonReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Geojson.BoundingBox __ret = __this.ReadBoundingBox (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java-to-managed read calls; null until its handler getter first runs.
		/// </summary>
		static Delegate cb_read_Lcom_google_gson_stream_JsonReader_;
		#pragma warning disable 0169
		/// <summary>
		/// The Java method returns BoundingBox while the managed Read override returns
		/// Java.Lang.Object, so the typed version carries a different managed name.
		/// </summary>
		[Register ("read", "(Lcom/google/gson/stream/JsonReader;)Lcom/mapbox/geojson/BoundingBox;", "GetReadBoundingBox_Lcom_google_gson_stream_JsonReader_Handler")]
		public virtual unsafe global::Com.Mapbox.Geojson.BoundingBox ReadBoundingBox (global::GoogleGson.Stream.JsonReader p0)
		{
			const string __id = "read.(Lcom/google/gson/stream/JsonReader;)Lcom/mapbox/geojson/BoundingBox;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null reader is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the local reference Java returned; a zero handle yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the reader wrapper reachable until the Java call has returned, so its
				// handle is not released mid-call.
				GC.KeepAlive (p0);
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The connector named on Write; it builds the delegate for Java-to-managed write calls
		/// once and reuses it afterwards.
		/// </summary>
		static Delegate GetWrite_Lcom_google_gson_stream_JsonWriter_Lcom_mapbox_geojson_BoundingBox_Handler ()
		{
			if (cb_write_Lcom_google_gson_stream_JsonWriter_Lcom_mapbox_geojson_BoundingBox_ == null)
				cb_write_Lcom_google_gson_stream_JsonWriter_Lcom_mapbox_geojson_BoundingBox_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_Lcom_google_gson_stream_JsonWriter_Lcom_mapbox_geojson_BoundingBox_);
			return cb_write_Lcom_google_gson_stream_JsonWriter_Lcom_mapbox_geojson_BoundingBox_;
		}

		/// <summary>
		/// Java passes both handles and keeps ownership of them, so neither wrapper takes the
		/// reference, and nothing is returned.
		/// </summary>
		static void n_Write_Lcom_google_gson_stream_JsonWriter_Lcom_mapbox_geojson_BoundingBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Mapbox.Geojson.Gson.BoundingBoxTypeAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Gson.BoundingBoxTypeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::GoogleGson.Stream.JsonWriter p0 = global::Java.Lang.Object.GetObject<global::GoogleGson.Stream.JsonWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Geojson.BoundingBox p1 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java-to-managed write calls; null until its handler getter first runs.
		/// </summary>
		static Delegate cb_write_Lcom_google_gson_stream_JsonWriter_Lcom_mapbox_geojson_BoundingBox_;
		#pragma warning disable 0169
		/// <summary>
		/// The JNI signature here must match __id and the Java method, or method lookup fails at
		/// run time.
		/// </summary>
		[Register ("write", "(Lcom/google/gson/stream/JsonWriter;Lcom/mapbox/geojson/BoundingBox;)V", "GetWrite_Lcom_google_gson_stream_JsonWriter_Lcom_mapbox_geojson_BoundingBox_Handler")]
		public virtual unsafe void Write (global::GoogleGson.Stream.JsonWriter p0, global::Com.Mapbox.Geojson.BoundingBox p1)
		{
			const string __id = "write.(Lcom/google/gson/stream/JsonWriter;Lcom/mapbox/geojson/BoundingBox;)V";
			try {
				// Two stack slots hold the writer and the box; a null in either goes to Java as a
				// zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until the void call returns, so neither handle can
				// be finalized during it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0169
	}
}
