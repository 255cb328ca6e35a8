/*
 * Wraps the Java CompositeFunction class so .NET code can read its default value and property
 * name, and call withDefaultValue. Each managed member looks up its Java method ID once, caches it
 * in a static field, and then calls into Java. Each member also has a static n_ callback, built on
 * demand by its Get…Handler, which lets Java reach a managed override and marshal the result back.
 * A call uses virtual dispatch when the object is exactly CompositeFunction. For managed
 * subclasses it calls the Java implementation non-virtually through ThresholdClass, so an override
 * reached from Java does not bounce back into itself.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Mapbox.Mapboxsdk.Style.Functions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='CompositeFunction']"
	[global::Android.Runtime.RegisterAttribute("com/mapbox/mapboxsdk/style/functions/CompositeFunction", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"Z extends java.lang.Number", "I", "O"})]
	public class CompositeFunction : global::Com.Mapbox.Mapboxsdk.Style.Functions.Function {

		// The new modifier hides the base class field of the same name, so this class caches a
		// reference to its own Java class rather than to Function.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/mapboxsdk/style/functions/CompositeFunction", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType together let every member below tell an exact
		// CompositeFunction from a managed subclass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CompositeFunction); }
		}

		protected CompositeFunction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Keeping the delegate in a static field means it is created once and stays referenced for
		// as long as Java may call it.
		static Delegate cb_getDefaultValue;
#pragma warning disable 0169
		static Delegate GetGetDefaultValueHandler ()
		{
			if (cb_getDefaultValue == null)
				cb_getDefaultValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultValue);
			return cb_getDefaultValue;
		}

		static IntPtr n_GetDefaultValue (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming handle for this belongs to the JNI
			// caller, so the wrapper must not release it.
			global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the managed result, which the Java side then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.DefaultValue);
		}
#pragma warning restore 0169

		static IntPtr id_getDefaultValue;
		public unsafe virtual new global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue DefaultValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='CompositeFunction']/method[@name='getDefaultValue' and count(parameter)=0]"
			[Register ("getDefaultValue", "()Lcom/mapbox/mapboxsdk/style/layers/PropertyValue;", "GetGetDefaultValueHandler")]
			get {
				// The method ID is resolved on the first call and reused afterwards, because
				// IntPtr.Zero marks it as not yet looked up.
				if (id_getDefaultValue == IntPtr.Zero)
					id_getDefaultValue = JNIEnv.GetMethodID (class_ref, "getDefaultValue", "()Lcom/mapbox/mapboxsdk/style/layers/PropertyValue;");
				// For a subclass, the non-virtual call looks up the method ID on ThresholdClass on
				// every call instead of using the cached ID.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue> (JNIEnv.CallObjectMethod  (Handle, id_getDefaultValue), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultValue", "()Lcom/mapbox/mapboxsdk/style/layers/PropertyValue;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProperty;
#pragma warning disable 0169
		static Delegate GetGetPropertyHandler ()
		{
			if (cb_getProperty == null)
				cb_getProperty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProperty);
			return cb_getProperty;
		}

		static IntPtr n_GetProperty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string and returns it as a local
			// reference.
			return JNIEnv.NewString (__this.Property);
		}
#pragma warning restore 0169

		static IntPtr id_getProperty;
		public unsafe virtual new string Property {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='CompositeFunction']/method[@name='getProperty' and count(parameter)=0]"
			[Register ("getProperty", "()Ljava/lang/String;", "GetGetPropertyHandler")]
			get {
				// This uses the same lookup-once caching as id_getDefaultValue, keyed on the
				// getProperty signature.
				if (id_getProperty == IntPtr.Zero)
					id_getProperty = JNIEnv.GetMethodID (class_ref, "getProperty", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProperty), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProperty", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_;
#pragma warning disable 0169
		static Delegate GetWithDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_Handler ()
		{
			// Like the other handlers, this delegate is built only the first time the runtime asks
			// for it.
			if (cb_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_ == null)
				cb_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_);
			return cb_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_;
		}

		static IntPtr n_WithDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle also belongs to the caller, so it is wrapped without taking
			// ownership.
			global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed method, so a subclass override of WithDefaultValue runs
			// when Java calls withDefaultValue.
			global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction __ret = __this.WithDefaultValue (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='CompositeFunction']/method[@name='withDefaultValue' and count(parameter)=1 and parameter[1][@type='com.mapbox.mapboxsdk.style.layers.PropertyValue']]"
		[Register ("withDefaultValue", "(Lcom/mapbox/mapboxsdk/style/layers/PropertyValue;)Lcom/mapbox/mapboxsdk/style/functions/CompositeFunction;", "GetWithDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_Handler")]
		public unsafe virtual new global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction WithDefaultValue (global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue p0)
		{
			// The cached ID matches the exact JNI signature, taking a PropertyValue and returning
			// a CompositeFunction.
			if (id_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_ == IntPtr.Zero)
				id_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_ = JNIEnv.GetMethodID (class_ref, "withDefaultValue", "(Lcom/mapbox/mapboxsdk/style/layers/PropertyValue;)Lcom/mapbox/mapboxsdk/style/functions/CompositeFunction;");
			// The single argument is packed into a one-element JValue array on the stack, and JNI
			// reads it for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction __ret;
			// This follows the same virtual or non-virtual choice as the getters, now passing
			// __args to either call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction> (JNIEnv.CallObjectMethod  (Handle, id_withDefaultValue_Lcom_mapbox_mapboxsdk_style_layers_PropertyValue_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withDefaultValue", "(Lcom/mapbox/mapboxsdk/style/layers/PropertyValue;)Lcom/mapbox/mapboxsdk/style/functions/CompositeFunction;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns whatever CompositeFunction wrapper Java produced; the method itself makes no
			// copy.
			return __ret;
		}
	}
}
