/*
 * Wraps a Java Gson serializer that turns a Point into a JSON element, giving managed code a
 * callable and overridable peer. The untyped Serialize from IJsonSerializer casts to Point and
 * forwards to the typed Serialize, which sends the argument handles to the Java serialize method.
 * Calls from Java arrive at the static n_ method, which wraps the handles and calls the virtual
 * typed Serialize, so a managed subclass override takes part. The handler getter caches that
 * route's delegate, and _members holds the class lookup every call relies on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson.Gson {
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/mapbox/geojson/gson/PointSerializer", DoNotGenerateAcw=true)]
	public class PointSerializer : global::Java.Lang.Object, global::GoogleGson.IJsonSerializer {




		/// <summary>
		/// The cast to Point throws InvalidCastException for a wrapper of any other managed type;
		/// null passes through unchanged.
		/// </summary>
		public global::GoogleGson.JsonElement Serialize (global::Java.Lang.Object p0, global::Java.Lang.Reflect.IType p1, global::GoogleGson.IJsonSerializationContext p2)
		{
			return Serialize ((global::Com.Mapbox.Geojson.Point) p0, p1, p2);
		}


#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java-to-managed serialize calls; it stays null until the handler getter
		/// first runs, then it is reused.
		/// </summary>
		static Delegate cb_serialize_Lcom_mapbox_geojson_Point_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_;
#pragma warning restore 0169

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
		/// With ThresholdType, names the Java class and managed type this wrapper stands for, so
		/// the binding runtime can tell a managed subclass apart from this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists; transfer decides whether this
		/// wrapper takes over that reference.
		/// </summary>
		protected PointSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI class name must match the Java class, or every lookup through these members
		/// fails.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/geojson/gson/PointSerializer", typeof (PointSerializer));

		[Register (".ctor", "()V", "")]
		public unsafe PointSerializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When this object is built for a Java instance that already exists, the handle is set
			// before this body runs, and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// this.GetType lets a managed subclass map to its own Java class; SetHandle owns
				// the local reference before FinishCreateInstance completes the no-argument
				// construction.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector named by the Register attribute on Serialize; it creates the delegate on
		/// first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetSerialize_Lcom_mapbox_geojson_Point_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_Handler ()
		{
			if (cb_serialize_Lcom_mapbox_geojson_Point_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ == null)
				cb_serialize_Lcom_mapbox_geojson_Point_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Serialize_Lcom_mapbox_geojson_Point_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_);
			return cb_serialize_Lcom_mapbox_geojson_Point_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_;
		}

		/// <summary>
		/// The incoming handles stay owned by the Java caller, so wrappers are fetched with
		/// DoNotTransfer; the JSON element goes back as a new local reference.
		/// </summary>
		static IntPtr n_Serialize_Lcom_mapbox_geojson_Point_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Mapbox.Geojson.Gson.PointSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Gson.PointSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Geojson.Point p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::GoogleGson.IJsonSerializationContext p2 = global::Java.Lang.Object.GetObject<global::GoogleGson.IJsonSerializationContext> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::GoogleGson.JsonElement __ret = __this.Serialize (p0, p1, p2);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// The JNI signature here and in __id must match the Java method, or the method lookup
		/// fails at run time.
		/// </summary>
		[Register ("serialize", "(Lcom/mapbox/geojson/Point;Ljava/lang/reflect/Type;Lcom/google/gson/JsonSerializationContext;)Lcom/google/gson/JsonElement;", "GetSerialize_Lcom_mapbox_geojson_Point_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_Handler")]
		public virtual unsafe global::GoogleGson.JsonElement Serialize (global::Com.Mapbox.Geojson.Point p0, global::Java.Lang.Reflect.IType p1, global::GoogleGson.IJsonSerializationContext p2)
		{
			const string __id = "serialize.(Lcom/mapbox/geojson/Point;Ljava/lang/reflect/Type;Lcom/google/gson/JsonSerializationContext;)Lcom/google/gson/JsonElement;";
			try {
				// Three stack slots hold the argument handles; any null argument becomes a zero
				// handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The element wrapper takes over Java's returned local reference; a zero handle
				// yields null.
				return global::Java.Lang.Object.GetObject<global::GoogleGson.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps every argument wrapper reachable until the Java call returns, so no
				// finalizer can release a handle still in use.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
#pragma warning restore 0169
	}
}
