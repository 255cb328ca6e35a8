/*
 * Wraps a Java Gson type adapter whose values are coordinates held as lists of Java Double
 * objects. Managed code sees each list as IList<Java.Lang.Double>, and every crossing of the JNI
 * boundary converts between that interface and a Java list handle. ReadCoordinate wraps the list
 * Java returns, while Write turns the managed list into a local Java reference and deletes it
 * afterwards. The untyped Read and Write overrides adapt the object-based TypeAdapter contract to
 * these typed methods, and the n_ entry points route calls from Java back to the virtual methods
 * so a subclass can override them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson.Gson {

	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/mapbox/geojson/gson/CoordinateTypeAdapter", DoNotGenerateAcw=true)]
	public class CoordinateTypeAdapter : global::GoogleGson.TypeAdapter {

		/// <summary>
		/// ToLocalJniHandle yields a local reference for the list, and the new Java.Lang.Object
		/// takes ownership of it through TransferLocalRef, so no reference is left over to delete
		/// here.
		/// </summary>
		public override global::Java.Lang.Object Read (global::GoogleGson.Stream.JsonReader p0)
		{
			return new global::Java.Lang.Object (global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (ReadCoordinate (p0)), JniHandleOwnership.TransferLocalRef);
		}

		public override void Write (global::GoogleGson.Stream.JsonWriter p0, global::Java.Lang.Object p1)
		{
			// DoNotTransfer because p1 still owns its handle reference; p1 must be
			// a Java list or the Java write call fails.
			Write (p0, global::Android.Runtime.JavaList<global::Java.Lang.Double>.FromJniHandle (p1.Handle, JniHandleOwnership.DoNotTransfer));
		}

		/// <summary>
		/// JNI handle of the Java class, resolved through _members.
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
		/// With ThresholdType, tells the binding runtime which Java class and managed type this
		/// wrapper stands for, so a managed subclass can be told apart from this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists; transfer decides whether this
		/// wrapper takes over the reference.
		/// </summary>
		protected CoordinateTypeAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI class name must match the Java class, or the lookups that go through these
		/// members fail.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/geojson/gson/CoordinateTypeAdapter", typeof (CoordinateTypeAdapter));

		[Register (".ctor", "()V", "")]
		public unsafe CoordinateTypeAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this object is built for an existing Java instance, and
			// a second Java object must not be made then.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// this.GetType maps a managed subclass to its own Java class; SetHandle takes the
				// local reference before FinishCreateInstance completes the no-argument
				// construction.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector named on ReadCoordinate; it creates the delegate for Java-to-managed read
		/// calls once and returns the cached one on later requests.
		/// </summary>
		static Delegate GetReadCoordinate_Lcom_google_gson_stream_JsonReader_Handler ()
		{
			if (cb_read_Lcom_google_gson_stream_JsonReader_ == null)
				cb_read_Lcom_google_gson_stream_JsonReader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadCoordinate_Lcom_google_gson_stream_JsonReader_);
			return cb_read_Lcom_google_gson_stream_JsonReader_;
		}

		/// <summary>
		/// The reader handle is still owned by Java, hence DoNotTransfer; the managed list is
		/// converted into a new local Java list reference, which Java then owns.
		/// </summary>
		static IntPtr n_ReadCoordinate_Lcom_google_gson_stream_JsonReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Geojson.Gson.CoordinateTypeAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Gson.CoordinateTypeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::GoogleGson.Stream.JsonReader p0 = global::Java.Lang.Object.GetObject<global::GoogleGson.Stream.JsonReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Double> __ret = __this.ReadCoordinate (p0);
			return global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java-to-managed read calls; null until its handler getter first runs.
		/// </summary>
		static Delegate cb_read_Lcom_google_gson_stream_JsonReader_;
		#pragma warning disable 0169
		/// <summary>
		/// The Java signature returns a raw java.util.List, while the managed side presents its
		/// elements as Java.Lang.Double.
		/// </summary>
		[Register ("read", "(Lcom/google/gson/stream/JsonReader;)Ljava/util/List;", "GetReadCoordinate_Lcom_google_gson_stream_JsonReader_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Double> ReadCoordinate (global::GoogleGson.Stream.JsonReader p0)
		{
			const string __id = "read.(Lcom/google/gson/stream/JsonReader;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null reader is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The list wrapper takes over the local reference returned by Java.
				return global::Android.Runtime.JavaList<global::Java.Lang.Double>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The connector named on the typed Write; it builds the Java-to-managed delegate once and
		/// reuses it afterwards.
		/// </summary>
		static Delegate GetWrite_Lcom_google_gson_stream_JsonWriter_Ljava_util_List_Handler ()
		{
			if (cb_write_Lcom_google_gson_stream_JsonWriter_Ljava_util_List_ == null)
				cb_write_Lcom_google_gson_stream_JsonWriter_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_Lcom_google_gson_stream_JsonWriter_Ljava_util_List_);
			return cb_write_Lcom_google_gson_stream_JsonWriter_Ljava_util_List_;
		}

		static void n_Write_Lcom_google_gson_stream_JsonWriter_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Mapbox.Geojson.Gson.CoordinateTypeAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Gson.CoordinateTypeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::GoogleGson.Stream.JsonWriter p0 = global::Java.Lang.Object.GetObject<global::GoogleGson.Stream.JsonWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The list handle belongs to the Java caller, so the managed list view does not take
			// ownership of it.
			global::System.Collections.Generic.IList<global::Java.Lang.Double> p1 = global::Android.Runtime.JavaList<global::Java.Lang.Double>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_write_Lcom_google_gson_stream_JsonWriter_Ljava_util_List_;
		#pragma warning disable 0169
		/// <summary>
		/// The JNI signature must agree with __id and the Java method, or the lookup fails at run
		/// time.
		/// </summary>
		[Register ("write", "(Lcom/google/gson/stream/JsonWriter;Ljava/util/List;)V", "GetWrite_Lcom_google_gson_stream_JsonWriter_Ljava_util_List_Handler")]
		public virtual unsafe void Write (global::GoogleGson.Stream.JsonWriter p0, global::System.Collections.Generic.IList<global::Java.Lang.Double> p1)
		{
			const string __id = "write.(Lcom/google/gson/stream/JsonWriter;Ljava/util/List;)V";
			// The conversion happens before the try so that the finally block has the local
			// reference to delete; this method owns it, and nothing else releases it.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The list goes to Java as the raw handle created above rather than through a
				// wrapper.
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releasing the local reference here keeps repeated writes within one native frame
				// from piling up entries in the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// The writer and the original list stay reachable until the Java call has
				// returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0169
	}
}
