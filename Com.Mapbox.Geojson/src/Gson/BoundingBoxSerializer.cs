/*
 * Wraps a Java Gson serializer that turns a BoundingBox into a JSON element, so managed code can
 * call it and a managed subclass can override it. A managed call to the typed Serialize packs the
 * three argument handles and invokes the Java serialize method. A call coming from Java enters
 * through the static n_ method, which wraps the raw handles and calls the virtual Serialize, so a
 * subclass override receives it. The handler getter creates and caches the delegate for that
 * route, and _members holds the class and method lookup that every call shares.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson.Gson {
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/mapbox/geojson/gson/BoundingBoxSerializer", DoNotGenerateAcw=true)]
	public class BoundingBoxSerializer : global::Java.Lang.Object, global::GoogleGson.IJsonSerializer {




		/// <summary>
		/// Fulfils the untyped IJsonSerializer contract by casting to BoundingBox and forwarding to
		/// the typed overload; a wrapper of another managed type makes the cast throw
		/// InvalidCastException, while null passes through as null.
		/// </summary>
		public global::GoogleGson.JsonElement Serialize (global::Java.Lang.Object p0, global::Java.Lang.Reflect.IType p1, global::GoogleGson.IJsonSerializationContext p2)
		{
			return Serialize ((global::Com.Mapbox.Geojson.BoundingBox) p0, p1, p2);
		}


#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate for Java-to-managed serialize calls; it stays null until the handler
		/// getter first runs, and is reused after that.
		/// </summary>
		static Delegate cb_serialize_Lcom_mapbox_geojson_BoundingBox_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_;
#pragma warning restore 0169

		/// <summary>
		/// JNI handle of the Java class, resolved through the shared peer members.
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
		/// Together with ThresholdType, tells the binding runtime which Java class and managed type
		/// this wrapper stands for, so it can tell this exact class apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected BoundingBoxSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The class name string must match the Java class, or lookups of the class and its methods
		/// fail at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/geojson/gson/BoundingBoxSerializer", typeof (BoundingBoxSerializer));

		[Register (".ctor", "()V", "")]
		public unsafe BoundingBoxSerializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When this object is being built for a Java instance that already exists, the handle
			// is set before this body runs, and creating a second Java object here would orphan
			// one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing this.GetType lets a managed subclass map to its own Java class;
				// SetHandle takes ownership of the returned local reference before
				// FinishCreateInstance completes construction with the no-argument signature.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The third Register argument on Serialize names this method; it creates the delegate on
		/// first request and hands back the cached one after that.
		/// </summary>
		static Delegate GetSerialize_Lcom_mapbox_geojson_BoundingBox_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_Handler ()
		{
			if (cb_serialize_Lcom_mapbox_geojson_BoundingBox_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ == null)
				cb_serialize_Lcom_mapbox_geojson_BoundingBox_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Serialize_Lcom_mapbox_geojson_BoundingBox_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_);
			return cb_serialize_Lcom_mapbox_geojson_BoundingBox_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_;
		}

		/// <summary>
		/// The handles belong to the Java caller, so each wrapper is fetched with DoNotTransfer;
		/// the result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Serialize_Lcom_mapbox_geojson_BoundingBox_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Mapbox.Geojson.Gson.BoundingBoxSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Gson.BoundingBoxSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Geojson.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::GoogleGson.IJsonSerializationContext p2 = global::Java.Lang.Object.GetObject<global::GoogleGson.IJsonSerializationContext> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::GoogleGson.JsonElement __ret = __this.Serialize (p0, p1, p2);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// The JNI signature here and in __id must agree with the Java method, or the method lookup
		/// fails at run time.
		/// </summary>
		[Register ("serialize", "(Lcom/mapbox/geojson/BoundingBox;Ljava/lang/reflect/Type;Lcom/google/gson/JsonSerializationContext;)Lcom/google/gson/JsonElement;", "GetSerialize_Lcom_mapbox_geojson_BoundingBox_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_Handler")]
		public virtual unsafe global::GoogleGson.JsonElement Serialize (global::Com.Mapbox.Geojson.BoundingBox p0, global::Java.Lang.Reflect.IType p1, global::GoogleGson.IJsonSerializationContext p2)
		{
			const string __id = "serialize.(Lcom/mapbox/geojson/BoundingBox;Ljava/lang/reflect/Type;Lcom/google/gson/JsonSerializationContext;)Lcom/google/gson/JsonElement;";
			try {
				// The argument block lives on the stack for the length of the call; a null
				// argument is sent as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the local reference returned by Java; a zero handle
				// yields null.
				return global::Java.Lang.Object.GetObject<global::GoogleGson.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps each argument wrapper reachable until the Java call returns, so a
				// finalizer cannot release a handle that is still in use.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
#pragma warning restore 0169
	}
}
