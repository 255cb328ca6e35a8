/*
 * Wraps a Java event factory so managed code can call its two event builders, and so Java can
 * reach managed overrides of them. A managed call puts each argument's JNI handle into a stack
 * array, invokes the Java virtual method through the shared _members table, and wraps the returned
 * reference as an Event. Java goes the other way: it finds a handler by the name given in each
 * Register attribute. That handler lazily builds a delegate to a static n_ method, which turns raw
 * handles back into managed objects, calls the virtual method and hands back a local reference.
 * Every member depends on the static _members field, which binds this type to its Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Android.Telemetry
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='MapEventFactory']"
	[global::Android.Runtime.Register ("com/mapbox/android/telemetry/MapEventFactory", DoNotGenerateAcw=true)]
	public class MapEventFactory : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class that _members resolved from the class name given to it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class and managed type this binding covers, as each bound
		/// subclass supplies its own.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected MapEventFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='MapEventFactory']/constructor[@name='MapEventFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MapEventFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when a Java peer exists before this body runs, so the
			// early return keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Start, SetHandle, Finish must run in this order: the new local reference becomes
				// this wrapper's handle before FinishCreateInstance completes construction against
				// it. Passing the runtime type lets a managed subclass be created as well.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, null until Java first asks for the handler.
		/// </summary>
		static Delegate cb_createMapGestureEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_MapState_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on CreateMapGestureEvent; the
		/// delegate is built once and reused on every later lookup.
		/// </summary>
		static Delegate GetCreateMapGestureEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_MapState_Handler ()
		{
			if (cb_createMapGestureEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_MapState_ == null)
				cb_createMapGestureEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_MapState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateMapGestureEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_MapState_);
			return cb_createMapGestureEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_MapState_;
		}

		/// <summary>
		/// Receives the JNI environment, the Java this and two argument handles. DoNotTransfer is
		/// used because those references stay owned by the Java caller.
		/// </summary>
		static IntPtr n_CreateMapGestureEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_MapState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Mapbox.Android.Telemetry.MapEventFactory __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.MapEventFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Android.Telemetry.Event.Type p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.Event.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Android.Telemetry.MapState p1 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.MapState> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual method, so a managed override runs instead of looping
			// straight back to Java.
			global::Com.Mapbox.Android.Telemetry.Event __ret = __this.CreateMapGestureEvent (p0, p1);
			// Turns the managed result into a new local reference for Java to receive.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='MapEventFactory']/method[@name='createMapGestureEvent' and count(parameter)=2 and parameter[1][@type='com.mapbox.android.telemetry.Event.Type'] and parameter[2][@type='com.mapbox.android.telemetry.MapState']]"
		[global::Android.Runtime.Register ("createMapGestureEvent", "(Lcom/mapbox/android/telemetry/Event$Type;Lcom/mapbox/android/telemetry/MapState;)Lcom/mapbox/android/telemetry/Event;", "GetCreateMapGestureEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_MapState_Handler")]
		public virtual unsafe global::Com.Mapbox.Android.Telemetry.Event CreateMapGestureEvent (global::Com.Mapbox.Android.Telemetry.Event.Type p0, global::Com.Mapbox.Android.Telemetry.MapState p1)
		{
			const string __id = "createMapGestureEvent.(Lcom/mapbox/android/telemetry/Event$Type;Lcom/mapbox/android/telemetry/MapState;)Lcom/mapbox/android/telemetry/Event;";
			try {
				// Two slots, in the order of the JNI signature; a null argument is passed as
				// IntPtr.Zero, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// __id joins the Java method name and its signature, and _members uses it to find
				// the method id. The call is virtual, so a Java subclass's version can run.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.Event> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both arguments alive until the Java call has finished with their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument createMapLoadEvent handler, created on first
		/// lookup.
		/// </summary>
		static Delegate cb_createMapLoadEvent_Lcom_mapbox_android_telemetry_Event_Type_;
#pragma warning disable 0169
		static Delegate GetCreateMapLoadEvent_Lcom_mapbox_android_telemetry_Event_Type_Handler ()
		{
			if (cb_createMapLoadEvent_Lcom_mapbox_android_telemetry_Event_Type_ == null)
				cb_createMapLoadEvent_Lcom_mapbox_android_telemetry_Event_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateMapLoadEvent_Lcom_mapbox_android_telemetry_Event_Type_);
			return cb_createMapLoadEvent_Lcom_mapbox_android_telemetry_Event_Type_;
		}

		/// <summary>
		/// Same path as the gesture callback with a single Event.Type argument; the managed result
		/// goes back as a local reference.
		/// </summary>
		static IntPtr n_CreateMapLoadEvent_Lcom_mapbox_android_telemetry_Event_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Android.Telemetry.MapEventFactory __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.MapEventFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Android.Telemetry.Event.Type p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.Event.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Android.Telemetry.Event __ret = __this.CreateMapLoadEvent (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='MapEventFactory']/method[@name='createMapLoadEvent' and count(parameter)=1 and parameter[1][@type='com.mapbox.android.telemetry.Event.Type']]"
		[global::Android.Runtime.Register ("createMapLoadEvent", "(Lcom/mapbox/android/telemetry/Event$Type;)Lcom/mapbox/android/telemetry/Event;", "GetCreateMapLoadEvent_Lcom_mapbox_android_telemetry_Event_Type_Handler")]
		public virtual unsafe global::Com.Mapbox.Android.Telemetry.Event CreateMapLoadEvent (global::Com.Mapbox.Android.Telemetry.Event.Type p0)
		{
			const string __id = "createMapLoadEvent.(Lcom/mapbox/android/telemetry/Event$Type;)Lcom/mapbox/android/telemetry/Event;";
			try {
				// One slot; a null p0 becomes a Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.Event> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The class name must match the Register attribute on this type. All class handles and
		/// method lookups above come from this one table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/android/telemetry/MapEventFactory", typeof (MapEventFactory));
	}
}
