/*
 * Extends the Function wrapper with the Java SourceFunction class, exposing its default value, its
 * property name and a withDefaultValue call over JNI. It keeps its own class reference and
 * threshold type, so the inherited virtual or non-virtual call choice is made against this class.
 * Every instance member looks up its Java method ID lazily and has an n_ callback, so Java can
 * reach a managed subclass override.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Mapbox.Mapboxsdk.Style.Functions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='SourceFunction']"
	[global::Android.Runtime.Register ("com/mapbox/mapboxsdk/style/functions/SourceFunction", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"I", "O"})]
	public partial class SourceFunction : global::Com.Mapbox.Mapboxsdk.Style.Functions.Function {
		// Hides the base class handle with new, so members declared here resolve against the
		// SourceFunction class, while inherited members keep using Function's class reference.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/mapboxsdk/style/functions/SourceFunction", ref java_class_handle);
			}
		}

		// Overrides the threshold class, so non-virtual calls from a managed subclass reach
		// SourceFunction's Java implementation.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Because this returns SourceFunction, an exact SourceFunction instance calling inherited
		// members such as Stops takes the virtual path.
		protected override global::System.Type ThresholdType {
			get { return typeof (SourceFunction); }
		}

		// Wraps an existing Java handle; ownership follows the transfer value given, as in the
		// base constructor.
		protected SourceFunction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Delegate and method ID for getDefaultValue, created on first use and then reused.
		static Delegate cb_getDefaultValue;
		static IntPtr id_getDefaultValue;
#pragma warning disable 0169
		static Delegate GetGetDefaultValueHandler ()
		{
			if (cb_getDefaultValue == null)
				cb_getDefaultValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultValue);
			return cb_getDefaultValue;
		}

		// Java-side entry for a managed override of DefaultValue; the caller's handle is not taken
		// over, and the result goes back as a new local reference.
		static IntPtr n_GetDefaultValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultValue);
		}
#pragma warning restore 0169

		// Returns the Java default value as a PropertyValue wrapper that takes over the returned
		// local reference.
		public virtual unsafe global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue DefaultValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='SourceFunction']/method[@name='getDefaultValue' and count(parameter)=0]"
			[Register ("getDefaultValue", "()Lcom/mapbox/mapboxsdk/style/layers/PropertyValue;", "GetGetDefaultValueHandler")]
			get {
				if (id_getDefaultValue == IntPtr.Zero)
					id_getDefaultValue = JNIEnv.GetMethodID (class_ref, "getDefaultValue", "()Lcom/mapbox/mapboxsdk/style/layers/PropertyValue;");
				// A managed subclass gets a non-virtual call, so that an override calling base
				// does not recurse through Java back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue> (JNIEnv.CallObjectMethod  (Handle, id_getDefaultValue), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultValue", "()Lcom/mapbox/mapboxsdk/style/layers/PropertyValue;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Delegate and method ID for getProperty.
		static Delegate cb_getProperty;
		static IntPtr id_getProperty;
#pragma warning disable 0169
		static Delegate GetGetPropertyHandler ()
		{
			if (cb_getProperty == null)
				cb_getProperty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProperty);
			return cb_getProperty;
		}

		static IntPtr n_GetProperty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed string back to Java as a newly created Java string reference.
			return JNIEnv.NewString (__this.Property);
		}
#pragma warning restore 0169

		// Reads the property name from Java; GetString converts the returned Java string and
		// releases its local reference.
		public virtual unsafe string Property {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='SourceFunction']/method[@name='getProperty' and count(parameter)=0]"
			[Register ("getProperty", "()Ljava/lang/String;", "GetGetPropertyHandler")]
			get {
				if (id_getProperty == IntPtr.Zero)
					id_getProperty = JNIEnv.GetMethodID (class_ref, "getProperty", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProperty), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProperty", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Delegate and method ID for withDefaultValue; the delegate type has an extra IntPtr
		// because the Java method takes one argument.
		static Delegate cb_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_;
		static IntPtr id_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_;
#pragma warning disable 0169
		static Delegate GetWithDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_Handler ()
		{
			if (cb_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_ == null)
				cb_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_);
			return cb_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_;
		}

		// Java-side entry for a managed override of WithDefaultValue; both incoming handles stay
		// owned by the Java caller.
		static IntPtr n_WithDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer because its local reference belongs to
			// the Java call frame.
			global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The function returned by the override is passed back to Java as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDefaultValue (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='SourceFunction']/method[@name='withDefaultValue' and count(parameter)=1 and parameter[1][@type='com.mapbox.mapboxsdk.style.layers.PropertyValue']]"
		[Register ("withDefaultValue", "(Lcom/mapbox/mapboxsdk/style/layers/PropertyValue;)Lcom/mapbox/mapboxsdk/style/functions/SourceFunction;", "GetWithDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_Handler")]
		public virtual unsafe global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction WithDefaultValue (global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue p0)
		{
			// Method ID resolved once against SourceFunction's own class reference.
			if (id_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_ == IntPtr.Zero)
				id_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_ = JNIEnv.GetMethodID (class_ref, "withDefaultValue", "(Lcom/mapbox/mapboxsdk/style/layers/PropertyValue;)Lcom/mapbox/mapboxsdk/style/functions/SourceFunction;");
			// Single-slot argument array on the stack holding the PropertyValue's JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction __ret;
			// The same virtual or non-virtual choice as the getters; in either case, the
			// SourceFunction returned from Java is wrapped with TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction> (JNIEnv.CallObjectMethod  (Handle, id_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withDefaultValue", "(Lcom/mapbox/mapboxsdk/style/layers/PropertyValue;)Lcom/mapbox/mapboxsdk/style/functions/SourceFunction;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
