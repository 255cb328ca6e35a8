/*
 * Wraps a Java NavigationState object that holds pieces of navigation telemetry. It is built from
 * a NavigationMetadata, either by a deprecated constructor or by the static Create factory, which
 * also takes an Android Context. It is then filled through six setters for feedback, feedback
 * event, cancel, location, reroute and step data. Each setter sends its argument's JNI handle to
 * the Java method of the same name, and a null argument goes as a null reference. For each setter,
 * a cached delegate, a handler getter named in its Register attribute and a static n_ callback let
 * Java calls on a managed subclass reach the C# virtual method.
 */
using Android.Runtime;
using Java.Interop;
using System;

using IDisposable = System.IDisposable;
namespace Com.Mapbox.Android.Telemetry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationState']"
	[global::Android.Runtime.Register ("com/mapbox/android/telemetry/NavigationState", DoNotGenerateAcw=true)]
	public class NavigationState : global::Java.Lang.Object {

		/// <summary>
		/// Shared by every member below; if a Java signature changes, both its "name.signature" key
		/// and its Register attribute must change with it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/android/telemetry/NavigationState", typeof (NavigationState));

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
		/// Used when Java hands back an existing NavigationState, such as the result of Create; it
		/// attaches to that object instead of making a new one.
		/// </summary>
		protected NavigationState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationState']/constructor[@name='NavigationState' and count(parameter)=1 and parameter[1][@type='com.mapbox.android.telemetry.NavigationMetadata']]"
		[Obsolete ("deprecated")]
		[Register (".ctor", "(Lcom/mapbox/android/telemetry/NavigationMetadata;)V", "")]
		public unsafe NavigationState (global::Com.Mapbox.Android.Telemetry.NavigationMetadata p0)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// When the Java side created this object first and is activating its managed peer, the
			// handle is already set and nothing more is built.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// The runtime type is passed so a managed subclass gets its own Java class; SetHandle
			// between the two calls links this wrapper to the new object and takes over its local
			// reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mapbox/android/telemetry/NavigationMetadata;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/mapbox/android/telemetry/NavigationMetadata;)V", this, __args);
			// Keeps the metadata wrapper alive until Java is done with its handle; a null metadata
			// was sent as a null reference.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationState']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.mapbox.android.telemetry.NavigationMetadata'] and parameter[2][@type='android.content.Context']]"
		[Register ("create", "(Lcom/mapbox/android/telemetry/NavigationMetadata;Landroid/content/Context;)Lcom/mapbox/android/telemetry/NavigationState;", "")]
		public static unsafe global::Com.Mapbox.Android.Telemetry.NavigationState Create (global::Com.Mapbox.Android.Telemetry.NavigationMetadata p0, global::Android.Content.Context p1)
		{
			// Unlike the constructor, this calls a Java static method and also passes a Context,
			// so it needs no instance and returns whatever NavigationState the Java method gives
			// back.
			const string __id = "create.(Lcom/mapbox/android/telemetry/NavigationMetadata;Landroid/content/Context;)Lcom/mapbox/android/telemetry/NavigationState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject wraps the returned local reference, or finds an existing managed peer,
				// and takes over the reference; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally, so both wrappers stay alive through the call even if the Java
				// method throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cache for the setFeedbackData callback delegate; it stays null until the handler below
		/// is first asked for it, and is reused after that.
		/// </summary>
		static Delegate cb_setFeedbackData_Lcom_mapbox_android_telemetry_FeedbackData_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetFeedbackData; it builds the callback once with
		/// JNINativeWrapper.CreateDelegate and returns the cached copy on later requests.
		/// </summary>
		static Delegate GetSetFeedbackData_Lcom_mapbox_android_telemetry_FeedbackData_Handler ()
		{
			if (cb_setFeedbackData_Lcom_mapbox_android_telemetry_FeedbackData_ == null)
				cb_setFeedbackData_Lcom_mapbox_android_telemetry_FeedbackData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFeedbackData_Lcom_mapbox_android_telemetry_FeedbackData_);
			return cb_setFeedbackData_Lcom_mapbox_android_telemetry_FeedbackData_;
		}

		/// <summary>
		/// Reached when Java calls setFeedbackData on an object whose Java class belongs to a
		/// managed subclass. Both pointers are turned back into managed peers without taking
		/// ownership, since the references belong to the caller, and the virtual method runs so an
		/// override takes effect.
		/// </summary>
		static void n_SetFeedbackData_Lcom_mapbox_android_telemetry_FeedbackData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Android.Telemetry.NavigationState __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Android.Telemetry.FeedbackData p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.FeedbackData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFeedbackData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationState']/method[@name='setFeedbackData' and count(parameter)=1 and parameter[1][@type='com.mapbox.android.telemetry.FeedbackData']]"
		[Register ("setFeedbackData", "(Lcom/mapbox/android/telemetry/FeedbackData;)V", "GetSetFeedbackData_Lcom_mapbox_android_telemetry_FeedbackData_Handler")]
		public virtual unsafe void SetFeedbackData (global::Com.Mapbox.Android.Telemetry.FeedbackData p0)
		{
			// Lookup key for the Java method; it must stay in step with the signature in the
			// Register attribute above.
			const string __id = "setFeedbackData.(Lcom/mapbox/android/telemetry/FeedbackData;)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as a null Java reference rather than rejected.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// The virtual invoke lets a Java-side override handle the call, while a base call from
			// a managed override reaches the Java implementation instead of coming back into this
			// method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the argument's wrapper, and with it its Java reference, alive until the Java
			// call returns.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached callback delegate for setFeedbackEventData, filled by the handler below on its
		/// first request.
		/// </summary>
		static Delegate cb_setFeedbackEventData_Lcom_mapbox_android_telemetry_FeedbackEventData_;
#pragma warning disable 0169
		static Delegate GetSetFeedbackEventData_Lcom_mapbox_android_telemetry_FeedbackEventData_Handler ()
		{
			if (cb_setFeedbackEventData_Lcom_mapbox_android_telemetry_FeedbackEventData_ == null)
				cb_setFeedbackEventData_Lcom_mapbox_android_telemetry_FeedbackEventData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFeedbackEventData_Lcom_mapbox_android_telemetry_FeedbackEventData_);
			return cb_setFeedbackEventData_Lcom_mapbox_android_telemetry_FeedbackEventData_;
		}

		/// <summary>
		/// Java-to-managed path for setFeedbackEventData; the argument is wrapped without taking
		/// over its reference and arrives as null if Java passed null.
		/// </summary>
		static void n_SetFeedbackEventData_Lcom_mapbox_android_telemetry_FeedbackEventData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Android.Telemetry.NavigationState __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Android.Telemetry.FeedbackEventData p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.FeedbackEventData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFeedbackEventData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationState']/method[@name='setFeedbackEventData' and count(parameter)=1 and parameter[1][@type='com.mapbox.android.telemetry.FeedbackEventData']]"
		[Register ("setFeedbackEventData", "(Lcom/mapbox/android/telemetry/FeedbackEventData;)V", "GetSetFeedbackEventData_Lcom_mapbox_android_telemetry_FeedbackEventData_Handler")]
		public virtual unsafe void SetFeedbackEventData (global::Com.Mapbox.Android.Telemetry.FeedbackEventData p0)
		{
			// Same call shape as SetFeedbackData: one object argument, no result, and the argument
			// kept alive until Java returns.
			const string __id = "setFeedbackEventData.(Lcom/mapbox/android/telemetry/FeedbackEventData;)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_setNavigationCancelData_Lcom_mapbox_android_telemetry_NavigationCancelData_;
#pragma warning disable 0169
		static Delegate GetSetNavigationCancelData_Lcom_mapbox_android_telemetry_NavigationCancelData_Handler ()
		{
			if (cb_setNavigationCancelData_Lcom_mapbox_android_telemetry_NavigationCancelData_ == null)
				cb_setNavigationCancelData_Lcom_mapbox_android_telemetry_NavigationCancelData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNavigationCancelData_Lcom_mapbox_android_telemetry_NavigationCancelData_);
			return cb_setNavigationCancelData_Lcom_mapbox_android_telemetry_NavigationCancelData_;
		}

		/// <summary>
		/// Sends a Java setNavigationCancelData call to the C# virtual method, so a managed
		/// subclass's override runs for calls made from Java.
		/// </summary>
		static void n_SetNavigationCancelData_Lcom_mapbox_android_telemetry_NavigationCancelData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Android.Telemetry.NavigationState __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Android.Telemetry.NavigationCancelData p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationCancelData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNavigationCancelData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationState']/method[@name='setNavigationCancelData' and count(parameter)=1 and parameter[1][@type='com.mapbox.android.telemetry.NavigationCancelData']]"
		[Register ("setNavigationCancelData", "(Lcom/mapbox/android/telemetry/NavigationCancelData;)V", "GetSetNavigationCancelData_Lcom_mapbox_android_telemetry_NavigationCancelData_Handler")]
		public virtual unsafe void SetNavigationCancelData (global::Com.Mapbox.Android.Telemetry.NavigationCancelData p0)
		{
			// The handle is only forwarded; this wrapper has no instance fields, so all state set
			// here lives in the Java object.
			const string __id = "setNavigationCancelData.(Lcom/mapbox/android/telemetry/NavigationCancelData;)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_setNavigationLocationData_Lcom_mapbox_android_telemetry_NavigationLocationData_;
#pragma warning disable 0169
		static Delegate GetSetNavigationLocationData_Lcom_mapbox_android_telemetry_NavigationLocationData_Handler ()
		{
			if (cb_setNavigationLocationData_Lcom_mapbox_android_telemetry_NavigationLocationData_ == null)
				cb_setNavigationLocationData_Lcom_mapbox_android_telemetry_NavigationLocationData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNavigationLocationData_Lcom_mapbox_android_telemetry_NavigationLocationData_);
			return cb_setNavigationLocationData_Lcom_mapbox_android_telemetry_NavigationLocationData_;
		}

		/// <summary>
		/// Callback for Java calls on a managed subclass; p0 is looked up without ownership because
		/// the reference belongs to the calling Java frame.
		/// </summary>
		static void n_SetNavigationLocationData_Lcom_mapbox_android_telemetry_NavigationLocationData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Android.Telemetry.NavigationState __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Android.Telemetry.NavigationLocationData p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationLocationData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNavigationLocationData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationState']/method[@name='setNavigationLocationData' and count(parameter)=1 and parameter[1][@type='com.mapbox.android.telemetry.NavigationLocationData']]"
		[Register ("setNavigationLocationData", "(Lcom/mapbox/android/telemetry/NavigationLocationData;)V", "GetSetNavigationLocationData_Lcom_mapbox_android_telemetry_NavigationLocationData_Handler")]
		public virtual unsafe void SetNavigationLocationData (global::Com.Mapbox.Android.Telemetry.NavigationLocationData p0)
		{
			const string __id = "setNavigationLocationData.(Lcom/mapbox/android/telemetry/NavigationLocationData;)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Without this, the location wrapper could be collected during the call and its
			// reference released before Java used it.
			GC.KeepAlive (p0);
		}

		static Delegate cb_setNavigationRerouteData_Lcom_mapbox_android_telemetry_NavigationRerouteData_;
#pragma warning disable 0169
		static Delegate GetSetNavigationRerouteData_Lcom_mapbox_android_telemetry_NavigationRerouteData_Handler ()
		{
			if (cb_setNavigationRerouteData_Lcom_mapbox_android_telemetry_NavigationRerouteData_ == null)
				cb_setNavigationRerouteData_Lcom_mapbox_android_telemetry_NavigationRerouteData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNavigationRerouteData_Lcom_mapbox_android_telemetry_NavigationRerouteData_);
			return cb_setNavigationRerouteData_Lcom_mapbox_android_telemetry_NavigationRerouteData_;
		}

		static void n_SetNavigationRerouteData_Lcom_mapbox_android_telemetry_NavigationRerouteData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Android.Telemetry.NavigationState __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Android.Telemetry.NavigationRerouteData p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationRerouteData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNavigationRerouteData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationState']/method[@name='setNavigationRerouteData' and count(parameter)=1 and parameter[1][@type='com.mapbox.android.telemetry.NavigationRerouteData']]"
		[Register ("setNavigationRerouteData", "(Lcom/mapbox/android/telemetry/NavigationRerouteData;)V", "GetSetNavigationRerouteData_Lcom_mapbox_android_telemetry_NavigationRerouteData_Handler")]
		public virtual unsafe void SetNavigationRerouteData (global::Com.Mapbox.Android.Telemetry.NavigationRerouteData p0)
		{
			// The reroute data passed here wraps the Java object made by the NavigationRerouteData
			// constructor, and its handle is what Java receives.
			const string __id = "setNavigationRerouteData.(Lcom/mapbox/android/telemetry/NavigationRerouteData;)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_setNavigationStepMetadata_Lcom_mapbox_android_telemetry_NavigationStepMetadata_;
#pragma warning disable 0169
		static Delegate GetSetNavigationStepMetadata_Lcom_mapbox_android_telemetry_NavigationStepMetadata_Handler ()
		{
			// Created lazily like the other handler delegates; the cache stops a new delegate from
			// being built on each request.
			if (cb_setNavigationStepMetadata_Lcom_mapbox_android_telemetry_NavigationStepMetadata_ == null)
				cb_setNavigationStepMetadata_Lcom_mapbox_android_telemetry_NavigationStepMetadata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNavigationStepMetadata_Lcom_mapbox_android_telemetry_NavigationStepMetadata_);
			return cb_setNavigationStepMetadata_Lcom_mapbox_android_telemetry_NavigationStepMetadata_;
		}

		static void n_SetNavigationStepMetadata_Lcom_mapbox_android_telemetry_NavigationStepMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Android.Telemetry.NavigationState __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so an override of SetNavigationStepMetadata in a managed
			// subclass also sees calls that come from Java.
			__this.SetNavigationStepMetadata (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationState']/method[@name='setNavigationStepMetadata' and count(parameter)=1 and parameter[1][@type='com.mapbox.android.telemetry.NavigationStepMetadata']]"
		[Register ("setNavigationStepMetadata", "(Lcom/mapbox/android/telemetry/NavigationStepMetadata;)V", "GetSetNavigationStepMetadata_Lcom_mapbox_android_telemetry_NavigationStepMetadata_Handler")]
		public virtual unsafe void SetNavigationStepMetadata (global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata p0)
		{
			const string __id = "setNavigationStepMetadata.(Lcom/mapbox/android/telemetry/NavigationStepMetadata;)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// Returns nothing, so the caller learns of a failure only through an exception from
			// the Java call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

	}
}
