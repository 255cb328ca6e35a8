/*
 * Exposes a Java style-function class and its static factory methods to C# by forwarding every
 * call over JNI. Instance members look up their Java method ID on first use and cache it in a
 * static field. They then call the Java method, either virtually or non-virtually depending on
 * whether the wrapper is exactly this type or a managed subclass. The static composite, property
 * and zoom factories pass their arguments as a JValue array and wrap the returned Java object.
 * Each member marked with a handler name also has an n_ callback, so Java code can reach a managed
 * override through a cached delegate.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Mapbox.Mapboxsdk.Style.Functions {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='Function']"
	[global::Android.Runtime.Register ("com/mapbox/mapboxsdk/style/functions/Function", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"I", "O"})]
	public partial class Function : global::Java.Lang.Object {
		// Holds the JNI class reference that FindClass fills in through the ref argument; it stays
		// zero until class_ref is first read, and later reads reuse it.
		internal static IntPtr java_class_handle;
		// Every method ID lookup and static call in this class goes through this class reference,
		// so it must resolve before any member can work.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/mapboxsdk/style/functions/Function", ref java_class_handle);
			}
		}

		// Tells the shared member logic which Java class holds this type's own implementations;
		// used as the target of non-virtual calls.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Compared against GetType() in each instance member: an exact match means no managed
		// subclass sits in between, so a normal virtual Java call is used.
		protected override global::System.Type ThresholdType {
			get { return typeof (Function); }
		}

		// Wraps an existing Java object handle; transfer says whether this wrapper takes over the
		// reference or leaves it with the caller.
		protected Function (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Delegate created once and reused, so every Java-to-managed call for getStops shares one
		// marshalling wrapper.
		static Delegate cb_getStops;
		// Cached JNI method ID for getStops; IntPtr.Zero means it has not been looked up yet.
		static IntPtr id_getStops;
#pragma warning disable 0169
		// Named in the Register attribute on Stops; the runtime asks for this delegate when a
		// managed subclass overrides Stops, so that Java calls to getStops land in n_GetStops.
		static Delegate GetGetStopsHandler ()
		{
			if (cb_getStops == null)
				cb_getStops = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStops);
			return cb_getStops;
		}

		// Entry point Java uses when it calls getStops on an object whose managed type overrides
		// Stops; it returns a JNI handle to the result.
		static IntPtr n_GetStops (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle for the receiving object belongs to the Java
			// caller's frame, and the wrapper must not release it.
			global::Com.Mapbox.Mapboxsdk.Style.Functions.Function __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.Function> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result back into a new local JNI reference, which the Java
			// caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.Stops);
		}
#pragma warning restore 0169

		// Reads the Java object's stops; the result is wrapped with TransferLocalRef, so the
		// wrapper releases the local reference returned by the call.
		public virtual unsafe global::Com.Mapbox.Mapboxsdk.Style.Functions.Stops.Stops Stops {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='Function']/method[@name='getStops' and count(parameter)=0]"
			[Register ("getStops", "()Lcom/mapbox/mapboxsdk/style/functions/stops/Stops;", "GetGetStopsHandler")]
			get {
				// Looks up the method ID only on the first read and reuses it on every later call.
				if (id_getStops == IntPtr.Zero)
					id_getStops = JNIEnv.GetMethodID (class_ref, "getStops", "()Lcom/mapbox/mapboxsdk/style/functions/stops/Stops;");
				// When the runtime type is a managed subclass, the Java base implementation is
				// called non-virtually. A virtual call would route back to the subclass override,
				// and an override that calls base would then loop without end. The non-virtual
				// path looks up its method ID against ThresholdClass on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.Stops.Stops> (JNIEnv.CallObjectMethod  (Handle, id_getStops), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.Stops.Stops> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStops", "()Lcom/mapbox/mapboxsdk/style/functions/stops/Stops;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Callback delegate and cached method ID for getStopsAs, following the same lazy pattern
		// as getStops.
		static Delegate cb_getStopsAs;
		static IntPtr id_getStopsAs;
#pragma warning disable 0169
		static Delegate GetGetStopsAsHandler ()
		{
			if (cb_getStopsAs == null)
				cb_getStopsAs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStopsAs);
			return cb_getStopsAs;
		}

		// Java-side entry for a managed override of StopsAs; the result goes back to Java as a new
		// local reference.
		static IntPtr n_GetStopsAs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Mapboxsdk.Style.Functions.Function __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.Function> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StopsAs);
		}
#pragma warning restore 0169

		// The Java type parameter S is not carried over, so the value is typed as Java.Lang.Object
		// even though the Java signature returns a Stops; a caller needing the concrete type must
		// convert it.
		[global::Java.Interop.JavaTypeParameters (new string [] {"S extends com.mapbox.mapboxsdk.style.functions.stops.Stops"})]
		public virtual unsafe global::Java.Lang.Object StopsAs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='Function']/method[@name='getStopsAs' and count(parameter)=0]"
			[Register ("getStopsAs", "()Lcom/mapbox/mapboxsdk/style/functions/stops/Stops;", "GetGetStopsAsHandler")]
			get {
				if (id_getStopsAs == IntPtr.Zero)
					id_getStopsAs = JNIEnv.GetMethodID (class_ref, "getStopsAs", "()Lcom/mapbox/mapboxsdk/style/functions/stops/Stops;");
				// Same choice between a virtual and a non-virtual call as in Stops, for the same
				// reason.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getStopsAs), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStopsAs", "()Lcom/mapbox/mapboxsdk/style/functions/stops/Stops;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Method ID for the static composite overload taking CategoricalStops; each overload keeps
		// its own ID because the JNI signatures differ.
		static IntPtr id_composite_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_CategoricalStops_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='Function']/method[@name='composite' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mapbox.mapboxsdk.style.functions.stops.CategoricalStops']]"
		[Register ("composite", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/CategoricalStops;)Lcom/mapbox/mapboxsdk/style/functions/CompositeFunction;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"Z extends java.lang.Number", "I", "O"})]
		public static unsafe global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction Composite (string p0, global::Com.Mapbox.Mapboxsdk.Style.Functions.Stops.CategoricalStops p1)
		{
			// Static methods are resolved with GetStaticMethodID against this class's class_ref,
			// and the ID is cached after the first call.
			if (id_composite_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_CategoricalStops_ == IntPtr.Zero)
				id_composite_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_CategoricalStops_ = JNIEnv.GetStaticMethodID (class_ref, "composite", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/CategoricalStops;)Lcom/mapbox/mapboxsdk/style/functions/CompositeFunction;");
			// Creates a Java string from p0 as a local reference; the finally block below frees
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument array lives on the stack only for the length of this call, so no
				// managed allocation is made per call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Passes the stops object to Java through its JNI handle.
				__args [1] = new JValue (p1);
				// TransferLocalRef hands the returned local reference to the new CompositeFunction
				// wrapper, so it is not deleted here.
				global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_composite_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_CategoricalStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the Java string even if the call throws, so repeated calls do not build
				// up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Method ID for the composite overload taking ExponentialStops; the body matches the
		// CategoricalStops overload apart from the signature.
		static IntPtr id_composite_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_ExponentialStops_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='Function']/method[@name='composite' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mapbox.mapboxsdk.style.functions.stops.ExponentialStops']]"
		[Register ("composite", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/ExponentialStops;)Lcom/mapbox/mapboxsdk/style/functions/CompositeFunction;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"Z extends java.lang.Number", "I", "O"})]
		public static unsafe global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction Composite (string p0, global::Com.Mapbox.Mapboxsdk.Style.Functions.Stops.ExponentialStops p1)
		{
			if (id_composite_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_ExponentialStops_ == IntPtr.Zero)
				id_composite_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_ExponentialStops_ = JNIEnv.GetStaticMethodID (class_ref, "composite", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/ExponentialStops;)Lcom/mapbox/mapboxsdk/style/functions/CompositeFunction;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_composite_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_ExponentialStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Method ID for the composite overload taking IntervalStops; same call and cleanup
		// sequence as the other composite overloads.
		static IntPtr id_composite_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_IntervalStops_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='Function']/method[@name='composite' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mapbox.mapboxsdk.style.functions.stops.IntervalStops']]"
		[Register ("composite", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/IntervalStops;)Lcom/mapbox/mapboxsdk/style/functions/CompositeFunction;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"Z extends java.lang.Number", "I", "O"})]
		public static unsafe global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction Composite (string p0, global::Com.Mapbox.Mapboxsdk.Style.Functions.Stops.IntervalStops p1)
		{
			if (id_composite_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_IntervalStops_ == IntPtr.Zero)
				id_composite_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_IntervalStops_ = JNIEnv.GetStaticMethodID (class_ref, "composite", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/IntervalStops;)Lcom/mapbox/mapboxsdk/style/functions/CompositeFunction;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.CompositeFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_composite_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_IntervalStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Method ID for the static property overload taking CategoricalStops; property overloads
		// return a SourceFunction rather than a CompositeFunction.
		static IntPtr id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_CategoricalStops_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='Function']/method[@name='property' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mapbox.mapboxsdk.style.functions.stops.CategoricalStops']]"
		[Register ("property", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/CategoricalStops;)Lcom/mapbox/mapboxsdk/style/functions/SourceFunction;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"I", "O"})]
		public static unsafe global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction Property (string p0, global::Com.Mapbox.Mapboxsdk.Style.Functions.Stops.CategoricalStops p1)
		{
			if (id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_CategoricalStops_ == IntPtr.Zero)
				id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_CategoricalStops_ = JNIEnv.GetStaticMethodID (class_ref, "property", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/CategoricalStops;)Lcom/mapbox/mapboxsdk/style/functions/SourceFunction;");
			// p0 is turned into a Java string that is released in the finally block, as in the
			// composite overloads.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_CategoricalStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Method ID for the property overload taking ExponentialStops.
		static IntPtr id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_ExponentialStops_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='Function']/method[@name='property' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mapbox.mapboxsdk.style.functions.stops.ExponentialStops']]"
		[Register ("property", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/ExponentialStops;)Lcom/mapbox/mapboxsdk/style/functions/SourceFunction;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"I", "O"})]
		public static unsafe global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction Property (string p0, global::Com.Mapbox.Mapboxsdk.Style.Functions.Stops.ExponentialStops p1)
		{
			if (id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_ExponentialStops_ == IntPtr.Zero)
				id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_ExponentialStops_ = JNIEnv.GetStaticMethodID (class_ref, "property", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/ExponentialStops;)Lcom/mapbox/mapboxsdk/style/functions/SourceFunction;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_ExponentialStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_IdentityStops_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='Function']/method[@name='property' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mapbox.mapboxsdk.style.functions.stops.IdentityStops']]"
		[Register ("property", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/IdentityStops;)Lcom/mapbox/mapboxsdk/style/functions/SourceFunction;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction Property (string p0, global::Com.Mapbox.Mapboxsdk.Style.Functions.Stops.IdentityStops p1)
		{
			if (id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_IdentityStops_ == IntPtr.Zero)
				id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_IdentityStops_ = JNIEnv.GetStaticMethodID (class_ref, "property", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/IdentityStops;)Lcom/mapbox/mapboxsdk/style/functions/SourceFunction;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_IdentityStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Method ID for the property overload taking IntervalStops.
		static IntPtr id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_IntervalStops_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='Function']/method[@name='property' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mapbox.mapboxsdk.style.functions.stops.IntervalStops']]"
		[Register ("property", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/IntervalStops;)Lcom/mapbox/mapboxsdk/style/functions/SourceFunction;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"I", "O"})]
		public static unsafe global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction Property (string p0, global::Com.Mapbox.Mapboxsdk.Style.Functions.Stops.IntervalStops p1)
		{
			if (id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_IntervalStops_ == IntPtr.Zero)
				id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_IntervalStops_ = JNIEnv.GetStaticMethodID (class_ref, "property", "(Ljava/lang/String;Lcom/mapbox/mapboxsdk/style/functions/stops/IntervalStops;)Lcom/mapbox/mapboxsdk/style/functions/SourceFunction;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.SourceFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_property_Ljava_lang_String_Lcom_mapbox_mapboxsdk_style_functions_stops_IntervalStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Delegate and method ID for toValueObject, both filled in on first use.
		static Delegate cb_toValueObject;
		static IntPtr id_toValueObject;
#pragma warning disable 0169
		static Delegate GetToValueObjectHandler ()
		{
			if (cb_toValueObject == null)
				cb_toValueObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToValueObject);
			return cb_toValueObject;
		}

		// Lets Java call a managed override of ToValueObject; the managed dictionary is turned
		// into a Java map handle for the caller.
		static IntPtr n_ToValueObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Mapboxsdk.Style.Functions.Function __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.Function> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Marshals the dictionary as a string-keyed map of Java objects to a new local JNI
			// reference.
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.ToValueObject ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='Function']/method[@name='toValueObject' and count(parameter)=0]"
		[Register ("toValueObject", "()Ljava/util/Map;", "GetToValueObjectHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToValueObject ()
		{
			// The method ID is resolved once; its signature returns java.util.Map.
			if (id_toValueObject == IntPtr.Zero)
				id_toValueObject = JNIEnv.GetMethodID (class_ref, "toValueObject", "()Ljava/util/Map;");
			// The virtual or non-virtual choice works as in Stops; either way the returned map is
			// wrapped as a dictionary that takes over the local reference.
			if (GetType () == ThresholdType)
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_toValueObject), JniHandleOwnership.TransferLocalRef);
			else
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toValueObject", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
		}

		// Method ID for the static zoom overload taking ExponentialStops, which returns a
		// CameraFunction.
		static IntPtr id_zoom_Lcom_mapbox_mapboxsdk_style_functions_stops_ExponentialStops_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='Function']/method[@name='zoom' and count(parameter)=1 and parameter[1][@type='com.mapbox.mapboxsdk.style.functions.stops.ExponentialStops']]"
		[Register ("zoom", "(Lcom/mapbox/mapboxsdk/style/functions/stops/ExponentialStops;)Lcom/mapbox/mapboxsdk/style/functions/CameraFunction;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"Z extends java.lang.Number", "O"})]
		public static unsafe global::Com.Mapbox.Mapboxsdk.Style.Functions.CameraFunction Zoom (global::Com.Mapbox.Mapboxsdk.Style.Functions.Stops.ExponentialStops p0)
		{
			if (id_zoom_Lcom_mapbox_mapboxsdk_style_functions_stops_ExponentialStops_ == IntPtr.Zero)
				id_zoom_Lcom_mapbox_mapboxsdk_style_functions_stops_ExponentialStops_ = JNIEnv.GetStaticMethodID (class_ref, "zoom", "(Lcom/mapbox/mapboxsdk/style/functions/stops/ExponentialStops;)Lcom/mapbox/mapboxsdk/style/functions/CameraFunction;");
			// Only one object argument and no string conversion, so there is no local reference to
			// free and no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned CameraFunction wrapper takes over the local reference through
			// TransferLocalRef.
			global::Com.Mapbox.Mapboxsdk.Style.Functions.CameraFunction __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.CameraFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_zoom_Lcom_mapbox_mapboxsdk_style_functions_stops_ExponentialStops_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Method ID for the zoom overload taking IntervalStops; the body mirrors the
		// ExponentialStops overload.
		static IntPtr id_zoom_Lcom_mapbox_mapboxsdk_style_functions_stops_IntervalStops_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='Function']/method[@name='zoom' and count(parameter)=1 and parameter[1][@type='com.mapbox.mapboxsdk.style.functions.stops.IntervalStops']]"
		[Register ("zoom", "(Lcom/mapbox/mapboxsdk/style/functions/stops/IntervalStops;)Lcom/mapbox/mapboxsdk/style/functions/CameraFunction;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"Z extends java.lang.Number", "O"})]
		public static unsafe global::Com.Mapbox.Mapboxsdk.Style.Functions.CameraFunction Zoom (global::Com.Mapbox.Mapboxsdk.Style.Functions.Stops.IntervalStops p0)
		{
			if (id_zoom_Lcom_mapbox_mapboxsdk_style_functions_stops_IntervalStops_ == IntPtr.Zero)
				id_zoom_Lcom_mapbox_mapboxsdk_style_functions_stops_IntervalStops_ = JNIEnv.GetStaticMethodID (class_ref, "zoom", "(Lcom/mapbox/mapboxsdk/style/functions/stops/IntervalStops;)Lcom/mapbox/mapboxsdk/style/functions/CameraFunction;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Mapbox.Mapboxsdk.Style.Functions.CameraFunction __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Mapboxsdk.Style.Functions.CameraFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_zoom_Lcom_mapbox_mapboxsdk_style_functions_stops_IntervalStops_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
