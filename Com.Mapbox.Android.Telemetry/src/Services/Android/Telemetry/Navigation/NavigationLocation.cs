/*
 * Wraps a Java class whose one exposed method, GetSerializedJson, turns an array of Android
 * Location objects into a JSON array. Managed calls reach the Java method through JNI. If a
 * managed subclass overrides the method, Java calls come back through the handler delegate named
 * in the Register attribute and into n_GetSerializedJson. The class handle, method ID and callback
 * delegate are each looked up on first use and cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry.Navigation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='NavigationLocation']"
	[global::Android.Runtime.Register ("com/mapbox/services/android/telemetry/navigation/NavigationLocation", DoNotGenerateAcw=true)]
	public class NavigationLocation : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/services/android/telemetry/navigation/NavigationLocation", ref java_class_handle);
			}
		}

		static IntPtr id_ctor;
		static IntPtr id_getSerializedJson_arrayLandroid_location_Location_;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NavigationLocation); }
		}

		protected NavigationLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='NavigationLocation']/constructor[@name='NavigationLocation' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public NavigationLocation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (NavigationLocation)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the callback delegate so that it is created only once and stays reachable for as
		/// long as Java may call into it.
		/// </summary>
		static Delegate cb_getSerializedJson_arrayLandroid_location_Location_;
#pragma warning disable 0169
		static Delegate GetGetSerializedJson_arrayLandroid_location_Location_Handler ()
		{
			if (cb_getSerializedJson_arrayLandroid_location_Location_ == null)
				cb_getSerializedJson_arrayLandroid_location_Location_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetSerializedJson_arrayLandroid_location_Location_));
			return cb_getSerializedJson_arrayLandroid_location_Location_;
		}

		/// <summary>
		/// Entry point for Java calls. It wraps the Java receiver and argument array without taking
		/// over their references, then calls the managed GetSerializedJson, which may be an
		/// override.
		/// </summary>
		static IntPtr n_GetSerializedJson_arrayLandroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Services.Android.Telemetry.Navigation.NavigationLocation __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Services.Android.Telemetry.Navigation.NavigationLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location[] p0 = (global::Android.Locations.Location[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Locations.Location));
			// The managed result is handed back as a new local reference, which Java then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSerializedJson (p0));
			// Writes any changes the managed code made to the element array back into the Java
			// array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='NavigationLocation']/method[@name='getSerializedJson' and count(parameter)=1 and parameter[1][@type='android.location.Location[]']]"
		[global::Android.Runtime.Register ("getSerializedJson", "([Landroid/location/Location;)Lorg/json/JSONArray;", "GetGetSerializedJson_arrayLandroid_location_Location_Handler")]
		public virtual unsafe global::Org.Json.JSONArray GetSerializedJson (global::Android.Locations.Location[] p0)
		{
			if (id_getSerializedJson_arrayLandroid_location_Location_ == IntPtr.Zero)
				id_getSerializedJson_arrayLandroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "getSerializedJson", "([Landroid/location/Location;)Lorg/json/JSONArray;");
			// Copies the managed array into a new Java array held as a local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Json.JSONArray __ret;
				// For this exact type a normal virtual call is made. For a subclass, a nonvirtual
				// call pins the Java implementation, which stops an override that calls the base
				// method from recursing back into itself.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallObjectMethod  (Handle, id_getSerializedJson_arrayLandroid_location_Location_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSerializedJson", "([Landroid/location/Location;)Lorg/json/JSONArray;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Copies the Java array back into the managed array after the call, then frees its
				// local reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
