/*
 * Lets C# call the static Java methods of Stripe's Android network class, and passes listener
 * callbacks between Java and C#. Each static wrapper looks up its JNI method ID on first use and
 * caches it in a static field tied to the shared class handle. It then turns any C# string or
 * dictionary arguments into JNI local references, calls the Java method, and wraps any returned
 * object as a managed Source, Token or PollingResponse. Where it made such references, it deletes
 * them in a finally block. The nested Invoker lets C# call a Java listener. The Implementor is a
 * Java object whose callbacks raise C# handlers carrying the EventArgs types defined here.
 */
using System;
using Android.Runtime;

namespace Com.Stripe.Android.Net {

	/// <summary>
	/// <para>Handles network requests to Stripe's user APIs, so that all requests are formatted consistently.</para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']"
	[Register("com/stripe/android/net/StripeApiHandler", DoNotGenerateAcw=true)]
	public class StripeApiHandler : Java.Lang.Object {

		/// <java-name>
		/// CHARSET
		/// </java-name>
		[Register ("CHARSET")]
		public const string Charset = "UTF-8";

		/// <java-name>
		/// LIVE_API_BASE
		/// </java-name>
		[Register ("LIVE_API_BASE")]
		public const string LiveApiBase = "https://api.stripe.com";

		/// <java-name>
		/// LIVE_LOGGING_BASE
		/// </java-name>
		[Register ("LIVE_LOGGING_BASE")]
		public const string LiveLoggingBase = "https://q.stripe.com";

		/// <java-name>
		/// SOURCES
		/// </java-name>
		[Register ("SOURCES")]
		public const string Sources = "sources";

		/// <java-name>
		/// TOKENS
		/// </java-name>
		[Register ("TOKENS")]
		public const string Tokens = "tokens";

		/// <summary>
		/// Cache slot for the Java class reference, filled by reference the first time class_ref is
		/// read and reused on later reads. The new modifier hides the base member of the same name,
		/// so this type resolves its own Java class instead of the base one.
		/// </summary>
		internal static new nint java_class_handle;
		/// <summary>
		/// Every static wrapper below passes this handle to GetStaticMethodID and
		/// CallStatic*Method, so all of them depend on the Java class being found on first access.
		/// </summary>
		internal static new nint class_ref {
			get {
				return JNIEnv.FindClass ("com/stripe/android/net/StripeApiHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this type's own Java class and C#
		/// type. The runtime uses them to decide whether a call is made on a managed subclass or
		/// directly on this class.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Must stay in step with the Register attribute on the class: it names the C# type that
		/// matches the Java class returned above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (StripeApiHandler); }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one. The transfer value says
		/// whether this wrapper takes ownership of the given reference.
		/// </summary>
		protected StripeApiHandler (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, resolved the first time the public
		/// constructor runs for this exact type and reused afterwards.
		/// </summary>
		static nint id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']/constructor[@name='StripeApiHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StripeApiHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, for example when the runtime
			// builds this wrapper for a Java-created object, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from its own type, so its registered Java
				// counterpart is built instead of the plain base class. The cached method-ID path
				// below runs only when the type is exactly this class.
				if (GetType () != typeof (StripeApiHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact type: the constructor ID is looked up once and then reused by every later
				// instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// constructor. Handle must be set between the two so Finish has an object to work
				// on, and TransferLocalRef gives this wrapper ownership of the new local
				// reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the three-argument overload. Each overload keeps its own field because a
		/// JNI method ID belongs to one exact signature string, and two overloads with different
		/// signatures can't share one.
		/// </summary>
		static nint id_createSourceOnServer_Landroid_content_Context_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']/method[@name='createSourceOnServer' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.stripe.android.model.SourceParams'] and parameter[3][@type='java.lang.String']]"
		[Register ("createSourceOnServer", "(Landroid/content/Context;Lcom/stripe/android/model/SourceParams;Ljava/lang/String;)Lcom/stripe/android/model/Source;", "")]
		[System.Obsolete ("deprecated")]
		public unsafe static global::Com.Stripe.Android.Model.Source CreateSourceOnServer (global::Android.Content.Context context, global::Com.Stripe.Android.Model.SourceParams sourceParams, string publishableKey)
		{
			// Zero means not yet resolved. After the first successful lookup, later calls skip
			// GetStaticMethodID and use the cached ID.
			if (id_createSourceOnServer_Landroid_content_Context_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_ == IntPtr.Zero)
				id_createSourceOnServer_Landroid_content_Context_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createSourceOnServer", "(Landroid/content/Context;Lcom/stripe/android/model/SourceParams;Ljava/lang/String;)Lcom/stripe/android/model/Source;");
			// The key string becomes a JNI local reference owned by this method. The finally block
			// deletes it whether the Java call returns normally or throws.
			IntPtr native_publishableKey = JNIEnv.NewString (publishableKey);
			try {
				// Arguments go into a stack-allocated JValue array in the order of the signature
				// string. Context and sourceParams are already Java objects and pass as their
				// existing handles, so only the string needed a new reference.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (sourceParams);
				__args [2] = new JValue (native_publishableKey);
				// The returned local reference is wrapped with TransferLocalRef, giving the
				// managed Source ownership of it. A null result from Java yields a null Source.
				global::Com.Stripe.Android.Model.Source __ret = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Source> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createSourceOnServer_Landroid_content_Context_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_publishableKey);
			}
		}

		/// <summary>
		/// Obsolete two-argument overload that omits the Context. Otherwise it follows the same
		/// lookup, conversion and cleanup as the three-argument version, with each index shifted
		/// down by one.
		/// </summary>
		static nint id_createSourceOnServer_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']/method[@name='createSourceOnServer' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.SourceParams'] and parameter[2][@type='java.lang.String']]"
		[Register ("createSourceOnServer", "(Lcom/stripe/android/model/SourceParams;Ljava/lang/String;)Lcom/stripe/android/model/Source;", "")]
		[System.Obsolete ("deprecated")]
		public unsafe static global::Com.Stripe.Android.Model.Source CreateSourceOnServer (global::Com.Stripe.Android.Model.SourceParams sourceParams, string publishableKey)
		{
			if (id_createSourceOnServer_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_ == IntPtr.Zero)
				id_createSourceOnServer_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createSourceOnServer", "(Lcom/stripe/android/model/SourceParams;Ljava/lang/String;)Lcom/stripe/android/model/Source;");
			IntPtr native_publishableKey = JNIEnv.NewString (publishableKey);
			try {
				// Two slots: index 0 holds sourceParams and index 1 the key reference, matching
				// the SourceParams-then-String signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (sourceParams);
				__args [1] = new JValue (native_publishableKey);
				global::Com.Stripe.Android.Model.Source __ret = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Source> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createSourceOnServer_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_publishableKey);
			}
		}

		/// <summary>
		/// Five-argument overload that adds a UID provider and a logging listener. Both are passed
		/// as Java handles, so a C# implementation must already be a Java-backed object (the
		/// interfaces extend IJavaObject) for Java to reach it.
		/// </summary>
		static nint id_createSourceOnServer_Lcom_stripe_android_util_StripeNetworkUtils_UidProvider_Landroid_content_Context_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']/method[@name='createSourceOnServer' and count(parameter)=5 and parameter[1][@type='com.stripe.android.util.StripeNetworkUtils.UidProvider'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.stripe.android.model.SourceParams'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.stripe.android.net.StripeApiHandler.LoggingResponseListener']]"
		[Register ("createSourceOnServer", "(Lcom/stripe/android/util/StripeNetworkUtils$UidProvider;Landroid/content/Context;Lcom/stripe/android/model/SourceParams;Ljava/lang/String;Lcom/stripe/android/net/StripeApiHandler$LoggingResponseListener;)Lcom/stripe/android/model/Source;", "")]
		[System.Obsolete ("deprecated")]
		public unsafe static global::Com.Stripe.Android.Model.Source CreateSourceOnServer (global::Com.Stripe.Android.Util.StripeNetworkUtils.IUidProvider uidProvider, global::Android.Content.Context context, global::Com.Stripe.Android.Model.SourceParams sourceParams, string publishableKey, global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener loggingResponseListener)
		{
			if (id_createSourceOnServer_Lcom_stripe_android_util_StripeNetworkUtils_UidProvider_Landroid_content_Context_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_ == IntPtr.Zero)
				id_createSourceOnServer_Lcom_stripe_android_util_StripeNetworkUtils_UidProvider_Landroid_content_Context_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_ = JNIEnv.GetStaticMethodID (class_ref, "createSourceOnServer", "(Lcom/stripe/android/util/StripeNetworkUtils$UidProvider;Landroid/content/Context;Lcom/stripe/android/model/SourceParams;Ljava/lang/String;Lcom/stripe/android/net/StripeApiHandler$LoggingResponseListener;)Lcom/stripe/android/model/Source;");
			IntPtr native_publishableKey = JNIEnv.NewString (publishableKey);
			try {
				JValue* __args = stackalloc JValue [5];
				// The order must match the signature exactly: uidProvider, context, sourceParams,
				// key, listener. Swapping two object slots would hand Java an object of the wrong
				// type in that position.
				__args [0] = new JValue (uidProvider);
				__args [1] = new JValue (context);
				__args [2] = new JValue (sourceParams);
				__args [3] = new JValue (native_publishableKey);
				__args [4] = new JValue (loggingResponseListener);
				global::Com.Stripe.Android.Model.Source __ret = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Source> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createSourceOnServer_Lcom_stripe_android_util_StripeNetworkUtils_UidProvider_Landroid_content_Context_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_publishableKey);
			}
		}

		/// <summary>
		/// Six-argument overload; among the CreateSourceOnServer wrappers, this is the one not
		/// marked Obsolete. It adds a stripeAccount string right after the publishable key.
		/// </summary>
		static nint id_createSourceOnServer_Lcom_stripe_android_util_StripeNetworkUtils_UidProvider_Landroid_content_Context_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']/method[@name='createSourceOnServer' and count(parameter)=6 and parameter[1][@type='com.stripe.android.util.StripeNetworkUtils.UidProvider'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.stripe.android.model.SourceParams'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.stripe.android.net.StripeApiHandler.LoggingResponseListener']]"
		[Register ("createSourceOnServer", "(Lcom/stripe/android/util/StripeNetworkUtils$UidProvider;Landroid/content/Context;Lcom/stripe/android/model/SourceParams;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/net/StripeApiHandler$LoggingResponseListener;)Lcom/stripe/android/model/Source;", "")]
		public unsafe static global::Com.Stripe.Android.Model.Source CreateSourceOnServer (global::Com.Stripe.Android.Util.StripeNetworkUtils.IUidProvider uidProvider, global::Android.Content.Context context, global::Com.Stripe.Android.Model.SourceParams sourceParams, string publishableKey, string stripeAccount, global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener loggingResponseListener)
		{
			if (id_createSourceOnServer_Lcom_stripe_android_util_StripeNetworkUtils_UidProvider_Landroid_content_Context_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_ == IntPtr.Zero)
				id_createSourceOnServer_Lcom_stripe_android_util_StripeNetworkUtils_UidProvider_Landroid_content_Context_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_ = JNIEnv.GetStaticMethodID (class_ref, "createSourceOnServer", "(Lcom/stripe/android/util/StripeNetworkUtils$UidProvider;Landroid/content/Context;Lcom/stripe/android/model/SourceParams;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/net/StripeApiHandler$LoggingResponseListener;)Lcom/stripe/android/model/Source;");
			IntPtr native_publishableKey = JNIEnv.NewString (publishableKey);
			// Each string argument gets its own local reference, and the finally block below
			// deletes both once the call finishes.
			IntPtr native_stripeAccount = JNIEnv.NewString (stripeAccount);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (uidProvider);
				__args [1] = new JValue (context);
				__args [2] = new JValue (sourceParams);
				__args [3] = new JValue (native_publishableKey);
				// Worked example of the layout: publishableKey sits at index 3 and stripeAccount
				// at index 4, then the listener at 5, mirroring the two consecutive String entries
				// in the signature. Swapping the two strings would raise no error and would send
				// the values in reversed roles.
				__args [4] = new JValue (native_stripeAccount);
				__args [5] = new JValue (loggingResponseListener);
				global::Com.Stripe.Android.Model.Source __ret = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Source> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createSourceOnServer_Lcom_stripe_android_util_StripeNetworkUtils_UidProvider_Landroid_content_Context_Lcom_stripe_android_model_SourceParams_Ljava_lang_String_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_publishableKey);
				JNIEnv.DeleteLocalRef (native_stripeAccount);
			}
		}

		/// <summary>
		/// Method ID for the five-argument token overload, the one of the two CreateTokenOnServer
		/// wrappers not marked Obsolete.
		/// </summary>
		static nint id_createTokenOnServer_Landroid_content_Context_Ljava_util_Map_Lcom_stripe_android_net_RequestOptions_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']/method[@name='createTokenOnServer' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='com.stripe.android.net.RequestOptions'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.stripe.android.net.StripeApiHandler.LoggingResponseListener']]"
		[Register ("createTokenOnServer", "(Landroid/content/Context;Ljava/util/Map;Lcom/stripe/android/net/RequestOptions;Ljava/lang/String;Lcom/stripe/android/net/StripeApiHandler$LoggingResponseListener;)Lcom/stripe/android/model/Token;", "")]
		public unsafe static global::Com.Stripe.Android.Model.Token CreateTokenOnServer (global::Android.Content.Context context, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> cardParams, global::Com.Stripe.Android.Net.RequestOptions options, [global::Android.Runtime.StringDefAttribute (Type="Com.Stripe.Android.Model.Token", Fields=new string[]{"TypeCard", "TypeBankAccount", "TypePii"})] string tokenType, global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener listener)
		{
			// tokenType is marked as taking one of the Token constants TypeCard, TypeBankAccount
			// or TypePii. That marker only guides tools, and the value goes to Java as a plain
			// string with no check here.
			if (id_createTokenOnServer_Landroid_content_Context_Ljava_util_Map_Lcom_stripe_android_net_RequestOptions_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_ == IntPtr.Zero)
				id_createTokenOnServer_Landroid_content_Context_Ljava_util_Map_Lcom_stripe_android_net_RequestOptions_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_ = JNIEnv.GetStaticMethodID (class_ref, "createTokenOnServer", "(Landroid/content/Context;Ljava/util/Map;Lcom/stripe/android/net/RequestOptions;Ljava/lang/String;Lcom/stripe/android/net/StripeApiHandler$LoggingResponseListener;)Lcom/stripe/android/model/Token;");
			// The dictionary is turned into a Java Map handle through JavaDictionary. This handle
			// and the tokenType string are the two local references this method creates and frees.
			IntPtr native_cardParams = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (cardParams);
			IntPtr native_tokenType = JNIEnv.NewString (tokenType);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_cardParams);
				__args [2] = new JValue (options);
				__args [3] = new JValue (native_tokenType);
				__args [4] = new JValue (listener);
				// The returned reference is wrapped as a managed Token that takes ownership of it.
				// Java returning null gives a null Token.
				global::Com.Stripe.Android.Model.Token __ret = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createTokenOnServer_Landroid_content_Context_Ljava_util_Map_Lcom_stripe_android_net_RequestOptions_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_cardParams);
				JNIEnv.DeleteLocalRef (native_tokenType);
			}
		}

		/// <summary>
		/// Obsolete overload without a Context. Otherwise it matches the five-argument version: the
		/// same map and string conversion and the same cleanup.
		/// </summary>
		static nint id_createTokenOnServer_Ljava_util_Map_Lcom_stripe_android_net_RequestOptions_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']/method[@name='createTokenOnServer' and count(parameter)=4 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='com.stripe.android.net.RequestOptions'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.stripe.android.net.StripeApiHandler.LoggingResponseListener']]"
		[Register ("createTokenOnServer", "(Ljava/util/Map;Lcom/stripe/android/net/RequestOptions;Ljava/lang/String;Lcom/stripe/android/net/StripeApiHandler$LoggingResponseListener;)Lcom/stripe/android/model/Token;", "")]
		[System.Obsolete ("deprecated")]
		public unsafe static global::Com.Stripe.Android.Model.Token CreateTokenOnServer (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> cardParams, global::Com.Stripe.Android.Net.RequestOptions options, [global::Android.Runtime.StringDefAttribute (Type="Com.Stripe.Android.Model.Token", Fields=new string[]{"TypeCard", "TypeBankAccount", "TypePii"})] string tokenType, global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener listener)
		{
			if (id_createTokenOnServer_Ljava_util_Map_Lcom_stripe_android_net_RequestOptions_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_ == IntPtr.Zero)
				id_createTokenOnServer_Ljava_util_Map_Lcom_stripe_android_net_RequestOptions_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_ = JNIEnv.GetStaticMethodID (class_ref, "createTokenOnServer", "(Ljava/util/Map;Lcom/stripe/android/net/RequestOptions;Ljava/lang/String;Lcom/stripe/android/net/StripeApiHandler$LoggingResponseListener;)Lcom/stripe/android/model/Token;");
			IntPtr native_cardParams = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (cardParams);
			IntPtr native_tokenType = JNIEnv.NewString (tokenType);
			try {
				JValue* __args = stackalloc JValue [4];
				// With no context slot, the map handle moves to index 0 and every later argument
				// moves down by one compared with the overload above.
				__args [0] = new JValue (native_cardParams);
				__args [1] = new JValue (options);
				__args [2] = new JValue (native_tokenType);
				__args [3] = new JValue (listener);
				global::Com.Stripe.Android.Model.Token __ret = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createTokenOnServer_Ljava_util_Map_Lcom_stripe_android_net_RequestOptions_Ljava_lang_String_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_cardParams);
				JNIEnv.DeleteLocalRef (native_tokenType);
			}
		}

		/// <summary>
		/// Void static call: no value comes back to C#. The interface's own summary says the
		/// outcome of this call is delivered to the listener's callbacks.
		/// </summary>
		static nint id_logApiCall_Ljava_util_Map_Lcom_stripe_android_net_RequestOptions_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']/method[@name='logApiCall' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='com.stripe.android.net.RequestOptions'] and parameter[3][@type='com.stripe.android.net.StripeApiHandler.LoggingResponseListener']]"
		[Register ("logApiCall", "(Ljava/util/Map;Lcom/stripe/android/net/RequestOptions;Lcom/stripe/android/net/StripeApiHandler$LoggingResponseListener;)V", "")]
		public unsafe static void LogApiCall (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> loggingMap, global::Com.Stripe.Android.Net.RequestOptions options, global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener listener)
		{
			if (id_logApiCall_Ljava_util_Map_Lcom_stripe_android_net_RequestOptions_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_ == IntPtr.Zero)
				id_logApiCall_Ljava_util_Map_Lcom_stripe_android_net_RequestOptions_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_ = JNIEnv.GetStaticMethodID (class_ref, "logApiCall", "(Ljava/util/Map;Lcom/stripe/android/net/RequestOptions;Lcom/stripe/android/net/StripeApiHandler$LoggingResponseListener;)V");
			// Only the map needs a new local reference. Options and listener are passed as their
			// existing Java handles and are not deleted here.
			IntPtr native_loggingMap = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (loggingMap);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_loggingMap);
				__args [1] = new JValue (options);
				__args [2] = new JValue (listener);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_logApiCall_Ljava_util_Map_Lcom_stripe_android_net_RequestOptions_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_loggingMap);
			}
		}

		/// <summary>
		/// Returns nothing and hands callback to Java, so any polling result reaches C# through
		/// that handler. timeoutMs is a Java Integer object rather than an int, so it travels as a
		/// handle.
		/// </summary>
		static nint id_pollSource_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_stripe_android_net_PollingResponseHandler_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']/method[@name='pollSource' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.stripe.android.net.PollingResponseHandler'] and parameter[5][@type='java.lang.Integer']]"
		[Register ("pollSource", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/net/PollingResponseHandler;Ljava/lang/Integer;)V", "")]
		public unsafe static void PollSource (string sourceId, string clientSecret, string publishableKey, global::Com.Stripe.Android.Net.IPollingResponseHandler callback, global::Java.Lang.Integer timeoutMs)
		{
			if (id_pollSource_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_stripe_android_net_PollingResponseHandler_Ljava_lang_Integer_ == IntPtr.Zero)
				id_pollSource_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_stripe_android_net_PollingResponseHandler_Ljava_lang_Integer_ = JNIEnv.GetStaticMethodID (class_ref, "pollSource", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/net/PollingResponseHandler;Ljava/lang/Integer;)V");
			// Three strings become three local references. All are created before the try and
			// deleted in the finally block in the same order.
			IntPtr native_sourceId = JNIEnv.NewString (sourceId);
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_publishableKey = JNIEnv.NewString (publishableKey);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_sourceId);
				__args [1] = new JValue (native_clientSecret);
				__args [2] = new JValue (native_publishableKey);
				__args [3] = new JValue (callback);
				__args [4] = new JValue (timeoutMs);
				// CallStaticVoidMethod is used because the Java signature ends in V. The callback
				// must be a Java-backed IPollingResponseHandler to receive anything.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_pollSource_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_stripe_android_net_PollingResponseHandler_Ljava_lang_Integer_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sourceId);
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_publishableKey);
			}
		}

		/// <summary>
		/// Takes the same inputs as PollSource but no callback. It returns the PollingResponse of
		/// the Java method directly, and the C# thread waits for it.
		/// </summary>
		static nint id_pollSourceSynchronous_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']/method[@name='pollSourceSynchronous' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Integer']]"
		[Register ("pollSourceSynchronous", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)Lcom/stripe/android/net/PollingResponse;", "")]
		public unsafe static global::Com.Stripe.Android.Net.PollingResponse PollSourceSynchronous (string sourceId, string clientSecret, string publishableKey, global::Java.Lang.Integer timeoutMs)
		{
			if (id_pollSourceSynchronous_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
				id_pollSourceSynchronous_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetStaticMethodID (class_ref, "pollSourceSynchronous", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)Lcom/stripe/android/net/PollingResponse;");
			IntPtr native_sourceId = JNIEnv.NewString (sourceId);
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_publishableKey = JNIEnv.NewString (publishableKey);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_sourceId);
				__args [1] = new JValue (native_clientSecret);
				__args [2] = new JValue (native_publishableKey);
				__args [3] = new JValue (timeoutMs);
				// GetObject wraps the returned reference as a managed PollingResponse and takes
				// ownership via TransferLocalRef.
				global::Com.Stripe.Android.Net.PollingResponse __ret = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Net.PollingResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_pollSourceSynchronous_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_sourceId);
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_publishableKey);
			}
		}

		/// <summary>
		/// Fetches a Source from three strings: the source ID, the client secret and the
		/// publishable key. They are converted, passed in that order, and freed after the call.
		/// </summary>
		static nint id_retrieveSource_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']/method[@name='retrieveSource' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("retrieveSource", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Source;", "")]
		public unsafe static global::Com.Stripe.Android.Model.Source RetrieveSource (string sourceId, string clientSecret, string publishableKey)
		{
			if (id_retrieveSource_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveSource_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "retrieveSource", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Source;");
			IntPtr native_sourceId = JNIEnv.NewString (sourceId);
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_publishableKey = JNIEnv.NewString (publishableKey);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_sourceId);
				__args [1] = new JValue (native_clientSecret);
				__args [2] = new JValue (native_publishableKey);
				// Like the other Source-returning wrappers, the result is wrapped with ownership
				// of the returned reference, and null maps to null.
				global::Com.Stripe.Android.Model.Source __ret = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Source> (JNIEnv.CallStaticObjectMethod  (class_ref, id_retrieveSource_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_sourceId);
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_publishableKey);
			}
		}

		/// <summary>
		/// Two-argument token lookup. Options passes as its handle, and only tokenId needs a new
		/// local reference.
		/// </summary>
		static nint id_retrieveTokenFromServer_Lcom_stripe_android_net_RequestOptions_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']/method[@name='retrieveTokenFromServer' and count(parameter)=2 and parameter[1][@type='com.stripe.android.net.RequestOptions'] and parameter[2][@type='java.lang.String']]"
		[Register ("retrieveTokenFromServer", "(Lcom/stripe/android/net/RequestOptions;Ljava/lang/String;)Lcom/stripe/android/model/Token;", "")]
		public unsafe static global::Com.Stripe.Android.Model.Token RetrieveTokenFromServer (global::Com.Stripe.Android.Net.RequestOptions options, string tokenId)
		{
			if (id_retrieveTokenFromServer_Lcom_stripe_android_net_RequestOptions_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveTokenFromServer_Lcom_stripe_android_net_RequestOptions_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "retrieveTokenFromServer", "(Lcom/stripe/android/net/RequestOptions;Ljava/lang/String;)Lcom/stripe/android/model/Token;");
			IntPtr native_tokenId = JNIEnv.NewString (tokenId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (options);
				__args [1] = new JValue (native_tokenId);
				global::Com.Stripe.Android.Model.Token __ret = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (JNIEnv.CallStaticObjectMethod  (class_ref, id_retrieveTokenFromServer_Lcom_stripe_android_net_RequestOptions_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_tokenId);
			}
		}

		/// <summary>
		/// Takes only Java-object arguments. No local references are created, so there is nothing
		/// to release.
		/// </summary>
		static nint id_setTelemetryData_Landroid_content_Context_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.net']/class[@name='StripeApiHandler']/method[@name='setTelemetryData' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.stripe.android.net.StripeApiHandler.LoggingResponseListener']]"
		[Register ("setTelemetryData", "(Landroid/content/Context;Lcom/stripe/android/net/StripeApiHandler$LoggingResponseListener;)V", "")]
		public unsafe static void SetTelemetryData (global::Android.Content.Context context, global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener listener)
		{
			if (id_setTelemetryData_Landroid_content_Context_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_ == IntPtr.Zero)
				id_setTelemetryData_Landroid_content_Context_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_ = JNIEnv.GetStaticMethodID (class_ref, "setTelemetryData", "(Landroid/content/Context;Lcom/stripe/android/net/StripeApiHandler$LoggingResponseListener;)V");
			// With nothing to free, the arguments are set and the call made without a try/finally
			// block.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (listener);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setTelemetryData_Landroid_content_Context_Lcom_stripe_android_net_StripeApiHandler_LoggingResponseListener_, __args);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so C# code holding such an
		/// object can call its three methods. The interface's Register attribute names this type,
		/// which tells the runtime to use it when a Java listener reaches C#.
		/// </summary>
		[Register ("com/stripe/android/net/StripeApiHandler$LoggingResponseListener", DoNotGenerateAcw=true)]
		internal class ILoggingResponseListenerInvoker : global::Java.Lang.Object, global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener {

			/// <summary>
			/// Interface class reference, resolved once when this type initialises. Validate checks
			/// every incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/stripe/android/net/StripeApiHandler$LoggingResponseListener");

			/// <summary>
			/// Unlike the outer class, this returns the per-instance class of the wrapped object,
			/// captured in the constructor, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ILoggingResponseListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. The per-instance
			/// method IDs below are resolved against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Delegates to the runtime lookup, which returns the managed wrapper already tied to
			/// the handle or makes a new one.
			/// </summary>
			public static global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor through the constructor's base call. A handle whose
			/// object does not implement the interface throws InvalidCastException naming both
			/// types, before any wrapper state is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.stripe.android.net.StripeApiHandler.LoggingResponseListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base releases the object handle. The
			/// zero check skips one that is already released.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Resetting the field to zero means a second Dispose won't delete the same global
				// reference again.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference. It is promoted to a global reference so it
			/// stays valid after this call, and the local one is deleted at once so it doesn't pile
			/// up.
			/// </summary>
			public ILoggingResponseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (class_ref);
				JNIEnv.DeleteLocalRef (class_ref);
			}

			/// <summary>
			/// Delegate cached so the runtime gets a single native-callable wrapper for this
			/// callback no matter how often the handler is requested.
			/// </summary>
			static Delegate cb_onLoggingResponse_Lcom_stripe_android_net_StripeResponse_;
			/// <summary>
			/// Named in the interface's Register attribute for onLoggingResponse. The runtime asks
			/// for it when binding a managed implementation, so Java calls to that method reach
			/// n_OnLoggingResponse.
			/// </summary>
			static Delegate GetOnLoggingResponse_Lcom_stripe_android_net_StripeResponse_Handler ()
			{
				if (cb_onLoggingResponse_Lcom_stripe_android_net_StripeResponse_ == null)
					cb_onLoggingResponse_Lcom_stripe_android_net_StripeResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoggingResponse_Lcom_stripe_android_net_StripeResponse_);
				return cb_onLoggingResponse_Lcom_stripe_android_net_StripeResponse_;
			}

			/// <summary>
			/// Entry point for calls from Java into C#. It finds the managed object behind
			/// native__this and wraps the argument with DoNotTransfer, since both references belong
			/// to the JNI caller, then forwards to the managed OnLoggingResponse.
			/// </summary>
			static void n_OnLoggingResponse_Lcom_stripe_android_net_StripeResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener __this = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Stripe.Android.Net.StripeResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Net.StripeResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLoggingResponse (p0);
			}

			/// <summary>
			/// Per-instance method ID, resolved against this object's own class the first time
			/// OnLoggingResponse is called from C#.
			/// </summary>
			IntPtr id_onLoggingResponse_Lcom_stripe_android_net_StripeResponse_;
			public unsafe void OnLoggingResponse (global::Com.Stripe.Android.Net.StripeResponse p0)
			{
				if (id_onLoggingResponse_Lcom_stripe_android_net_StripeResponse_ == IntPtr.Zero)
					id_onLoggingResponse_Lcom_stripe_android_net_StripeResponse_ = JNIEnv.GetMethodID (class_ref, "onLoggingResponse", "(Lcom/stripe/android/net/StripeResponse;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallVoidMethod dispatches on Handle, so the Java object's own onLoggingResponse
				// implementation runs with the wrapped response as its argument.
				JNIEnv.CallVoidMethod (Handle, id_onLoggingResponse_Lcom_stripe_android_net_StripeResponse_, __args);
			}

			/// <summary>
			/// Cached delegate for the exception callback, built the same way as the logging one.
			/// </summary>
			static Delegate cb_onStripeException_Lcom_stripe_android_exception_StripeException_;
			static Delegate GetOnStripeException_Lcom_stripe_android_exception_StripeException_Handler ()
			{
				if (cb_onStripeException_Lcom_stripe_android_exception_StripeException_ == null)
					cb_onStripeException_Lcom_stripe_android_exception_StripeException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStripeException_Lcom_stripe_android_exception_StripeException_);
				return cb_onStripeException_Lcom_stripe_android_exception_StripeException_;
			}

			/// <summary>
			/// Same bridging for onStripeException: the managed listener is found, the
			/// StripeException argument is wrapped without taking ownership, and the call is
			/// forwarded.
			/// </summary>
			static void n_OnStripeException_Lcom_stripe_android_exception_StripeException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener __this = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Stripe.Android.Exception.StripeException p0 = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Exception.StripeException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnStripeException (p0);
			}

			IntPtr id_onStripeException_Lcom_stripe_android_exception_StripeException_;
			/// <summary>
			/// C#-to-Java direction for the exception callback. The method ID is resolved on first
			/// use against the instance's class.
			/// </summary>
			public unsafe void OnStripeException (global::Com.Stripe.Android.Exception.StripeException p0)
			{
				if (id_onStripeException_Lcom_stripe_android_exception_StripeException_ == IntPtr.Zero)
					id_onStripeException_Lcom_stripe_android_exception_StripeException_ = JNIEnv.GetMethodID (class_ref, "onStripeException", "(Lcom/stripe/android/exception/StripeException;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onStripeException_Lcom_stripe_android_exception_StripeException_, __args);
			}

			/// <summary>
			/// The delegate is typed as Func returning bool because the Java method has signature
			/// ()Z and its answer must go back to Java.
			/// </summary>
			static Delegate cb_shouldLogTest;
			static Delegate GetShouldLogTestHandler ()
			{
				if (cb_shouldLogTest == null)
					cb_shouldLogTest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldLogTest);
				return cb_shouldLogTest;
			}

			/// <summary>
			/// Takes no argument besides the receiver and returns the managed implementation's
			/// answer to Java as the JNI boolean result.
			/// </summary>
			static bool n_ShouldLogTest (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener __this = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ShouldLogTest ();
			}

			IntPtr id_shouldLogTest;
			public unsafe bool ShouldLogTest ()
			{
				if (id_shouldLogTest == IntPtr.Zero)
					id_shouldLogTest = JNIEnv.GetMethodID (class_ref, "shouldLogTest", "()Z");
				// CallBooleanMethod takes no argument array because the signature has no
				// parameters.
				return JNIEnv.CallBooleanMethod (Handle, id_shouldLogTest);
			}

		}

        /// <summary>
        /// Carries the StripeResponse from an onLoggingResponse callback to C# handlers. P0 exposes
        /// it read-only.
        /// </summary>
        public class LoggingResponseEventArgs : EventArgs
        {
            StripeResponse p0;
            public LoggingResponseEventArgs (StripeResponse p0)
            {
                this.p0 = p0;
            }
            public StripeResponse P0 {
            get { return p0; }
            }
        }

        /// <summary>
        /// Carries the StripeException from an onStripeException callback to C# handlers, unchanged
        /// and read-only.
        /// </summary>
        public class StripeExceptionEventArgs : EventArgs
        {
            global::Com.Stripe.Android.Exception.StripeException p0;
            public StripeExceptionEventArgs (global::Com.Stripe.Android.Exception.StripeException p0)
            {
                this.p0 = p0;
            }
            public global::Com.Stripe.Android.Exception.StripeException P0 {
            get { return p0; }
            }
        }

        /// <summary>
        /// Unlike the other two, Handled can be read and written: handlers set it to give the
        /// answer that goes back to Java as the ShouldLogTest result.
        /// </summary>
        public class ShouldLogTestEventArgs : EventArgs
        {
            bool handled;
            public ShouldLogTestEventArgs (bool handled)
            {
                this.handled = handled;
            }
            public bool Handled {
                get { return handled; }
                set { handled = value; }
            }
        }

		/// <summary>
		/// Java-visible class whose instances forward the three listener callbacks to C# handler
		/// fields. It is registered under its own Java class name so Java can call it like any
		/// LoggingResponseListener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/stripe/android/net/StripeApiHandler_LoggingResponseListenerImplementor")]
		internal sealed class ILoggingResponseListenerImplementor : global::Java.Lang.Object, global::Com.Stripe.Android.Net.StripeApiHandler.ILoggingResponseListener {

			/// <summary>
			/// Passed as the sender argument to every handler invocation. It is set once in the
			/// constructor and never changed afterwards.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer by its registered class name with the no-argument constructor.
			/// Handle is valid once FinishCreateInstance returns, and sender is stored last.
			/// </summary>
			public ILoggingResponseListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/stripe/android/net/StripeApiHandler_LoggingResponseListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649

			/// <summary>
			/// Handlers are plain public fields, not events. A null field means the matching Java
			/// callback does nothing on the C# side.
			/// </summary>
			public EventHandler<LoggingResponseEventArgs> OnLoggingResponseHandler;
			public void OnLoggingResponse (global::Com.Stripe.Android.Net.StripeResponse p0)
			{
				// Copying the field to a local before the null check ensures the delegate invoked
				// is the one that was checked, even if another thread reassigns the field in
				// between.
				var __h = OnLoggingResponseHandler;
				if (__h != null)
					__h (sender, new LoggingResponseEventArgs (p0));
			}

			public EventHandler<StripeExceptionEventArgs> OnStripeExceptionHandler;
			public void OnStripeException (global::Com.Stripe.Android.Exception.StripeException p0)
			{
				// Same pattern for exceptions: each handler gets the sender and a new
				// StripeExceptionEventArgs wrapping the Java exception.
				var __h = OnStripeExceptionHandler;
				if (__h != null)
					__h (sender, new StripeExceptionEventArgs (p0));
			}

			public EventHandler<ShouldLogTestEventArgs> ShouldLogTestHandler;
			public bool ShouldLogTest ()
			{
				// With no handler attached, ShouldLogTest answers false. With handlers attached,
				// the answer starts at true and any handler may change it. For example, with two
				// handlers where the second sets Handled to false, the result is false, because
				// both run in order on the same args object.
				var __h = ShouldLogTestHandler;
				if (__h == null)
					return false;
				var __e = new ShouldLogTestEventArgs (true);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// True only when all three handler fields are null, which tells a caller that this
			/// Implementor no longer forwards any callback.
			/// </summary>
			internal static bool __IsEmpty (ILoggingResponseListenerImplementor value)
			{
				return
					value.OnLoggingResponseHandler == null && 
					value.OnStripeExceptionHandler == null && 
					value.ShouldLogTestHandler == null;
			}
#pragma warning restore 0649
		}

		/// <summary>
		/// <para>Callbacks for <c>StripeApiHandler.logApiCall</c> requests. </para>
		/// </summary>
		/// <java-name>
		/// com/stripe/android/net/StripeApiHandler$LoggingResponseListener
		/// </java-name>
		[Register ("com/stripe/android/net/StripeApiHandler$LoggingResponseListener", "", "Com.Stripe.Android.Net.StripeApiHandler/ILoggingResponseListenerInvoker")]
		public interface ILoggingResponseListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// <para>Delivers the result of a Stripe logging request </para>
			/// </summary>
			/// <java-name>
			/// onLoggingResponse
			/// </java-name>
			[Register ("onLoggingResponse", "(Lcom/stripe/android/net/StripeResponse;)V", "GetOnLoggingResponse_Lcom_stripe_android_net_StripeResponse_Handler:Com.Stripe.Android.Net.StripeApiHandler/ILoggingResponseListenerInvoker, Naxam.Stripe.Droid")]
			void OnLoggingResponse (global::Com.Stripe.Android.Net.StripeResponse p0);

			/// <summary>
			/// <para>Called when the Stripe logging request failed with an exception </para>
			/// </summary>
			/// <java-name>
			/// onStripeException
			/// </java-name>
			[Register ("onStripeException", "(Lcom/stripe/android/exception/StripeException;)V", "GetOnStripeException_Lcom_stripe_android_exception_StripeException_Handler:Com.Stripe.Android.Net.StripeApiHandler/ILoggingResponseListenerInvoker, Naxam.Stripe.Droid")]
			void OnStripeException (global::Com.Stripe.Android.Exception.StripeException p0);

			/// <summary>
			/// <para>Will let an implementing class decide if a particular error should be logged or ignored. </para>
			/// </summary>
			/// <java-name>
			/// shouldLogTest
			/// </java-name>
			[Register ("shouldLogTest", "()Z", "GetShouldLogTestHandler:Com.Stripe.Android.Net.StripeApiHandler/ILoggingResponseListenerInvoker, Naxam.Stripe.Droid")]
			bool ShouldLogTest ();

		}

	}
}
