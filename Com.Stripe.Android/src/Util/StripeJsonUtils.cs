/*
 * Exposes the static helpers of a Java class to C# by calling them through JNI, and converts
 * strings, lists and maps between managed and Java forms on the way in and out. Each static method
 * looks up its JNI method ID on first use and caches it in a static field. It then turns each
 * managed argument into a JNI value, calls the Java method on the shared class reference and wraps
 * the returned reference as a managed string, collection or peer. Finally it releases any local
 * references it created itself. The class handle and all method IDs are filled lazily and shared
 * by every call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Stripe.Android.Util
{
	/// <summary>
	/// Ties this type to the Java class name used in FindClass below. DoNotGenerateAcw means no
	/// Java wrapper class is produced for this type, so the named Java class must already be
	/// present in the app.
	/// </summary>
	[global::Android.Runtime.Register("com/stripe/android/util/StripeJsonUtils", DoNotGenerateAcw=true)]
	public class StripeJsonUtils : Java.Lang.Object
	{
		/// <summary>
		/// Holds the Java class reference and stays zero until the first lookup. FindClass fills it
		/// through the ref parameter, so later accesses skip the lookup. The new modifier hides the
		/// base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and every static call below goes through this property. The Java
		/// class must therefore be loadable before any member of this type is first used, or that
		/// first use fails.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/stripe/android/util/StripeJsonUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base Java.Lang.Object which Java class and which
		/// managed type this wrapper level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Must name this exact class so that the base class can tell an instance of this type
		/// apart from one of a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (StripeJsonUtils); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; nothing is constructed on the Java side. The
		/// transfer value says whether this wrapper takes over the given reference.
		/// </summary>
		protected StripeJsonUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up once, on the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/constructor[@name='StripeJsonUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StripeJsonUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so
			// creating another one would leave two Java objects behind a single wrapper.
			if (Handle != IntPtr.Zero)
				return;


			// For a managed subclass, the Java object must be an instance of that subclass's own
			// registered Java type, not of this class. Creation therefore goes by the runtime type
			// and the "()V" signature instead of the cached class and constructor ID.
			if (GetType () != typeof (StripeJsonUtils)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps. StartCreateInstance allocates the object and
				// SetHandle binds it to this wrapper; FinishCreateInstance then runs the Java
				// constructor, so the wrapper is already bound while that constructor runs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here keeps the exact-type path below from creating a second Java
				// object.
				return;
			}

			// Exact-type path: resolves "<init>" with no parameters once and reuses that ID for
			// every later construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to the wrapper, so it is not deleted
			// separately.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the constructor on the object that SetHandle has already attached.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached method ID for the Java getString(JSONObject, String), which returns a String. It
		/// is zero until the first call.
		/// </summary>
		static IntPtr id_getString_Lorg_json_JSONObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("getString", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetString (global::Org.Json.JSONObject jsonObject, string fieldName)
		{
			// The signature string must match the Java method exactly, parameter and return types
			// included. A mismatch makes GetStaticMethodID fail on the first call, not when the
			// project builds.
			if (id_getString_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getString", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;");
			// Turns fieldName into a new local Java string reference owned by this method, which
			// is why the finally block deletes it.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Lays out the arguments on the stack in Java parameter order, with index 0 for
				// the first parameter. The array lives only for this call.
				JValue* __args = stackalloc JValue [2];
				// A managed peer such as jsonObject is passed by its existing handle, so no extra
				// reference is created and nothing needs releasing for it.
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				// The Java result arrives as a local reference. GetString with TransferLocalRef
				// reads it into a managed string and takes over that reference, and a null Java
				// result becomes a null string.
				var __rsval = global::Android.Runtime.JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getString_Lorg_json_JSONObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Runs on both return and exception, so the field name reference never stays in
				// the thread's limited local reference table.
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached method ID for jsonArrayToList, which takes a JSONArray and returns a
		/// java.util.List.
		/// </summary>
		static IntPtr id_jsonArrayToList_Lorg_json_JSONArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='jsonArrayToList' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[Register ("jsonArrayToList", "(Lorg/json/JSONArray;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object> JsonArrayToList (global::Org.Json.JSONArray jsonArray)
		{
			if (id_jsonArrayToList_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_jsonArrayToList_Lorg_json_JSONArray_ = JNIEnv.GetStaticMethodID (class_ref, "jsonArrayToList", "(Lorg/json/JSONArray;)Ljava/util/List;");
			// The finally block is empty because the only argument is an existing peer handle, so
			// this method creates no local reference of its own to release.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (jsonArray);
				// FromJniHandle wraps the returned java.util.List as a JavaList of
				// Java.Lang.Object and takes over the local reference. The elements stay Java
				// objects, so callers must cast or convert each one themselves.
				var __rsval = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonArrayToList_Lorg_json_JSONArray_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for jsonObjectToMap, which takes a JSONObject and returns a
		/// java.util.Map.
		/// </summary>
		static IntPtr id_jsonObjectToMap_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='jsonObjectToMap' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("jsonObjectToMap", "(Lorg/json/JSONObject;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> JsonObjectToMap (global::Org.Json.JSONObject jsonObject)
		{
			if (id_jsonObjectToMap_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonObjectToMap_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonObjectToMap", "(Lorg/json/JSONObject;)Ljava/util/Map;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (jsonObject);
				// Wraps the result as a JavaDictionary with string keys and Java.Lang.Object
				// values, so nested values keep their Java types and need converting by the
				// caller.
				var __rsval = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonObjectToMap_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for jsonObjectToStringMap. Its Java signature matches jsonObjectToMap
		/// apart from the name; only the managed value type differs.
		/// </summary>
		static IntPtr id_jsonObjectToStringMap_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='jsonObjectToStringMap' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("jsonObjectToStringMap", "(Lorg/json/JSONObject;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> JsonObjectToStringMap (global::Org.Json.JSONObject jsonObject)
		{
			if (id_jsonObjectToStringMap_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonObjectToStringMap_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonObjectToStringMap", "(Lorg/json/JSONObject;)Ljava/util/Map;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (jsonObject);
				// Follows the same call pattern as JsonObjectToMap, but exposes the map with
				// string values instead of Java.Lang.Object.
				var __rsval = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonObjectToStringMap_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for listToJsonArray, which takes a java.util.List and returns a
		/// JSONArray.
		/// </summary>
		static IntPtr id_listToJsonArray_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='listToJsonArray' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("listToJsonArray", "(Ljava/util/List;)Lorg/json/JSONArray;", "")]
		public static unsafe global::Org.Json.JSONArray ListToJsonArray (global::System.Collections.IList values)
		{
			if (id_listToJsonArray_Ljava_util_List_ == IntPtr.Zero)
				id_listToJsonArray_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "listToJsonArray", "(Ljava/util/List;)Lorg/json/JSONArray;");
			// The Java method accepts a Java list, not a managed IList, so ToLocalJniHandle
			// produces a local java.util.List reference for the values. This method owns that
			// reference and deletes it in finally.
			IntPtr native_values = JavaList.ToLocalJniHandle (values);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_values);
				global::Org.Json.JSONArray __rsval;
				// GetObject returns the managed JSONArray peer for the result and takes over its
				// local reference; a null result yields null.
				__rsval = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallStaticObjectMethod  (class_ref, id_listToJsonArray_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Dropping the argument list reference here does not affect the returned array,
				// which is held through its own reference.
				JNIEnv.DeleteLocalRef (native_values);
			}
		}

		/// <summary>
		/// Cached method ID for mapToJsonObject, which takes a java.util.Map and returns a
		/// JSONObject.
		/// </summary>
		static IntPtr id_mapToJsonObject_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='mapToJsonObject' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("mapToJsonObject", "(Ljava/util/Map;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject MapToJsonObject (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> mapObject)
		{
			if (id_mapToJsonObject_Ljava_util_Map_ == IntPtr.Zero)
				id_mapToJsonObject_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "mapToJsonObject", "(Ljava/util/Map;)Lorg/json/JSONObject;");
			// Converts the dictionary to a local java.util.Map reference before the try block,
			// because the Java method cannot read a managed IDictionary directly.
			IntPtr native_mapObject = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (mapObject);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_mapObject);
				global::Org.Json.JSONObject __rsval;
				// The resulting JSONObject comes back as a managed peer that owns its reference.
				// It can be passed straight to the Opt, Get and Put helpers in this class.
				__rsval = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallStaticObjectMethod  (class_ref, id_mapToJsonObject_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Drops the temporary map reference once the call returns, whether it succeeded or
				// threw.
				JNIEnv.DeleteLocalRef (native_mapObject);
			}
		}

		/// <summary>
		/// Cached method ID for nullIfNullOrEmpty, which takes and returns a java.lang.String.
		/// </summary>
		static IntPtr id_nullIfNullOrEmpty_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='nullIfNullOrEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("nullIfNullOrEmpty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string NullIfNullOrEmpty (string possibleNull)
		{
			if (id_nullIfNullOrEmpty_Ljava_lang_String_ == IntPtr.Zero)
				id_nullIfNullOrEmpty_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "nullIfNullOrEmpty", "(Ljava/lang/String;)Ljava/lang/String;");
			// Sends the input as a new Java string and reads the result back through GetString. A
			// null Java result therefore reaches callers as a null managed string.
			IntPtr native_possibleNull = JNIEnv.NewString (possibleNull);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_possibleNull);
				var __rsval = global::Android.Runtime.JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_nullIfNullOrEmpty_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_possibleNull);
			}
		}

		/// <summary>
		/// Cached method ID for optBoolean. Its Java return type is the boxed java.lang.Boolean,
		/// not the primitive boolean.
		/// </summary>
		static IntPtr id_optBoolean_Lorg_json_JSONObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='optBoolean' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("optBoolean", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean OptBoolean (global::Org.Json.JSONObject jsonObject, string fieldName)
		{
			if (id_optBoolean_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_optBoolean_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "optBoolean", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/Boolean;");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				global::Java.Lang.Boolean __rsval;
				// Because the Java return type is boxed, the result is a Java.Lang.Boolean peer,
				// not a bool, and a null Java result comes back as null. Callers must check for
				// null before reading its value.
				__rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallStaticObjectMethod  (class_ref, id_optBoolean_Lorg_json_JSONObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached method ID for optCountryCode. It has the same parameter and return types as
		/// optString and optCurrency.
		/// </summary>
		static IntPtr id_optCountryCode_Lorg_json_JSONObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='optCountryCode' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("optCountryCode", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string OptCountryCode (global::Org.Json.JSONObject jsonObject, string fieldName)
		{
			if (id_optCountryCode_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_optCountryCode_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "optCountryCode", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				// Uses the same string round trip as GetString: the field name goes out as a
				// temporary local string, and the result comes back as a managed string or null.
				var __rsval = global::Android.Runtime.JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_optCountryCode_Lorg_json_JSONObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached method ID for optCurrency.
		/// </summary>
		static IntPtr id_optCurrency_Lorg_json_JSONObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='optCurrency' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("optCurrency", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string OptCurrency (global::Org.Json.JSONObject jsonObject, string fieldName)
		{
			if (id_optCurrency_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_optCurrency_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "optCurrency", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				var __rsval = global::Android.Runtime.JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_optCurrency_Lorg_json_JSONObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached method ID for optHash, which returns a java.util.Map exposed here with string
		/// keys and string values.
		/// </summary>
		static IntPtr id_optHash_Lorg_json_JSONObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='optHash' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("optHash", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> OptHash (global::Org.Json.JSONObject jsonObject, string fieldName)
		{
			if (id_optHash_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_optHash_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "optHash", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/util/Map;");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				// Wraps the map with string values, unlike OptMap, which keeps its values as
				// Java.Lang.Object.
				var __rsval = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_optHash_Lorg_json_JSONObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached method ID for optInteger, which returns the boxed java.lang.Integer.
		/// </summary>
		static IntPtr id_optInteger_Lorg_json_JSONObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='optInteger' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("optInteger", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/Integer;", "")]
		public static unsafe global::Java.Lang.Integer OptInteger (global::Org.Json.JSONObject jsonObject, string fieldName)
		{
			if (id_optInteger_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_optInteger_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "optInteger", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/Integer;");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				global::Java.Lang.Integer __rsval;
				// As with OptBoolean, the result is a Java.Lang.Integer peer that may be null, not
				// an int. Calling IntValue on a null result throws in managed code.
				__rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_optInteger_Lorg_json_JSONObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached method ID for optLong, which returns the boxed java.lang.Long.
		/// </summary>
		static IntPtr id_optLong_Lorg_json_JSONObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='optLong' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("optLong", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/Long;", "")]
		public static unsafe global::Java.Lang.Long OptLong (global::Org.Json.JSONObject jsonObject, string fieldName)
		{
			if (id_optLong_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_optLong_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "optLong", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/Long;");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				global::Java.Lang.Long __rsval;
				// The result is a Java.Lang.Long peer or null; convert it with LongValue only
				// after a null check.
				__rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_optLong_Lorg_json_JSONObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached method ID for optMap.
		/// </summary>
		static IntPtr id_optMap_Lorg_json_JSONObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='optMap' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("optMap", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> OptMap (global::Org.Json.JSONObject jsonObject, string fieldName)
		{
			if (id_optMap_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_optMap_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "optMap", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/util/Map;");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				// Wraps the map with Java.Lang.Object values, so entries of any Java type can be
				// returned and must be converted by the caller.
				var __rsval = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_optMap_Lorg_json_JSONObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached method ID for optString.
		/// </summary>
		static IntPtr id_optString_Lorg_json_JSONObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='optString' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("optString", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string OptString (global::Org.Json.JSONObject jsonObject, string fieldName)
		{
			if (id_optString_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_optString_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "optString", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				var __rsval = global::Android.Runtime.JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_optString_Lorg_json_JSONObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached method ID for putBooleanIfNotNull. Its return type is void, so its only effect is
		/// whatever the Java method does to jsonObject.
		/// </summary>
		static IntPtr id_putBooleanIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_Boolean_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='putBooleanIfNotNull' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Boolean']]"
		[Register ("putBooleanIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/Boolean;)V", "")]
		public static unsafe void PutBooleanIfNotNull (global::Org.Json.JSONObject jsonObject, string fieldName, global::Java.Lang.Boolean value)
		{
			if (id_putBooleanIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_putBooleanIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_Boolean_ = JNIEnv.GetStaticMethodID (class_ref, "putBooleanIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/Boolean;)V");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Takes three arguments, in order: the target object, the field name and the
				// value.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				// Passes the boxed value by its existing peer handle, so, unlike the field name,
				// it needs no release afterwards.
				__args [2] = new JValue (value);
				// CallStaticVoidMethod has no result to wrap, so the only cleanup is the field
				// name string.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_putBooleanIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_Boolean_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached method ID for putIntegerIfNotNull, which takes a boxed java.lang.Integer value.
		/// </summary>
		static IntPtr id_putIntegerIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='putIntegerIfNotNull' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer']]"
		[Register ("putIntegerIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/Integer;)V", "")]
		public static unsafe void PutIntegerIfNotNull (global::Org.Json.JSONObject jsonObject, string fieldName, global::Java.Lang.Integer value)
		{
			if (id_putIntegerIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
				id_putIntegerIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetStaticMethodID (class_ref, "putIntegerIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/Integer;)V");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				__args [2] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_putIntegerIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_Integer_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached method ID for putLongIfNotNull, which takes a boxed java.lang.Long value.
		/// </summary>
		static IntPtr id_putLongIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='putLongIfNotNull' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Long']]"
		[Register ("putLongIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/Long;)V", "")]
		public static unsafe void PutLongIfNotNull (global::Org.Json.JSONObject jsonObject, string fieldName, global::Java.Lang.Long value)
		{
			if (id_putLongIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_Long_ == IntPtr.Zero)
				id_putLongIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_Long_ = JNIEnv.GetStaticMethodID (class_ref, "putLongIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/Long;)V");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				__args [2] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_putLongIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_Long_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached method ID for putMapIfNotNull, whose value is a java.util.Map built from the
		/// managed dictionary.
		/// </summary>
		static IntPtr id_putMapIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='putMapIfNotNull' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
		[Register ("putMapIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void PutMapIfNotNull (global::Org.Json.JSONObject jsonObject, string fieldName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> value)
		{
			if (id_putMapIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_putMapIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "putMapIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			// The field name and the map both become local references created here, and the
			// finally block deletes both.
			IntPtr native_value = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (value);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				__args [2] = new JValue (native_value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_putMapIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Each local reference is independent, so the order of these two deletions does
				// not matter.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached method ID for putObjectIfNotNull. The value is already a JSONObject peer, so,
		/// unlike in PutMapIfNotNull, it needs no conversion or extra reference.
		/// </summary>
		static IntPtr id_putObjectIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='putObjectIfNotNull' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("putObjectIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Lorg/json/JSONObject;)V", "")]
		public static unsafe void PutObjectIfNotNull (global::Org.Json.JSONObject jsonObject, string fieldName, global::Org.Json.JSONObject value)
		{
			if (id_putObjectIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_putObjectIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "putObjectIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Lorg/json/JSONObject;)V");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				__args [2] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_putObjectIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Lorg_json_JSONObject_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached method ID for putStringHashIfNotNull.
		/// </summary>
		static IntPtr id_putStringHashIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='putStringHashIfNotNull' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
		[Register ("putStringHashIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void PutStringHashIfNotNull (global::Org.Json.JSONObject jsonObject, string fieldName, global::System.Collections.Generic.IDictionary<string, string> value)
		{
			if (id_putStringHashIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_putStringHashIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "putStringHashIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			// Converts the string dictionary into a local java.util.Map reference that this method
			// releases in finally.
			IntPtr native_value = JavaDictionary<string, string>.ToLocalJniHandle (value);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				__args [2] = new JValue (native_value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_putStringHashIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached method ID for putStringIfNotNull.
		/// </summary>
		static IntPtr id_putStringIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='putStringIfNotNull' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("putStringIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void PutStringIfNotNull (global::Org.Json.JSONObject jsonObject, string fieldName, string value)
		{
			if (id_putStringIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_putStringIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "putStringIfNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			// Both strings are new local references, unlike in the other Put helpers, where the
			// value is an existing peer. That is why both are released in finally.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (jsonObject);
				__args [1] = new JValue (native_fieldName);
				__args [2] = new JValue (native_value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_putStringIfNotNull_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached method ID for stringHashToJsonObject, which takes a java.util.Map and returns a
		/// JSONObject.
		/// </summary>
		static IntPtr id_stringHashToJsonObject_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='StripeJsonUtils']/method[@name='stringHashToJsonObject' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("stringHashToJsonObject", "(Ljava/util/Map;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject StringHashToJsonObject (global::System.Collections.Generic.IDictionary<string, string> stringStringMap)
		{
			if (id_stringHashToJsonObject_Ljava_util_Map_ == IntPtr.Zero)
				id_stringHashToJsonObject_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "stringHashToJsonObject", "(Ljava/util/Map;)Lorg/json/JSONObject;");
			// Converts the map before the try block, so if the conversion throws, no reference
			// exists yet that would need releasing.
			IntPtr native_stringStringMap = JavaDictionary<string, string>.ToLocalJniHandle (stringStringMap);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_stringStringMap);
				global::Org.Json.JSONObject __rsval;
				// The returned JSONObject is a new managed peer holding its own reference,
				// separate from the temporary map reference deleted below.
				__rsval = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallStaticObjectMethod  (class_ref, id_stringHashToJsonObject_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_stringStringMap);
			}
		}
	}
}
