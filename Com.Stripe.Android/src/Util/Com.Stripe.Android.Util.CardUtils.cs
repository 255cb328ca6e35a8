/*
 * Exposes static card-number helpers of the Java class com/stripe/android/util/CardUtils to C#
 * through JNI, along with five length constants that mirror its fields. Each static wrapper works
 * the same way: it looks up and caches its Java method ID on first use, copies string arguments
 * into Java local references, calls the Java method, converts the result back, and deletes the
 * argument references in a finally block. All wrappers and the constructor share the class handle
 * from class_ref. Because method IDs sit in static fields, only the first call of each method pays
 * for the lookup.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Stripe.Android.Util
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.util']/class[@name='CardUtils']"
    [global::Android.Runtime.Register("com/stripe/android/util/CardUtils", DoNotGenerateAcw=true)]
    public class CardUtils : global::Java.Lang.Object
    {
        /// <summary>
        /// The Register attribute pairs this constant with the Java field CVC_LENGTH_AMEX. As a C#
        /// const, the value 4 is compiled into callers and is never read from Java at run time.
        /// </summary>
        [global::Android.Runtime.Register ("CVC_LENGTH_AMEX")]
        public const int CvcLengthAmex = 4;

        /// <summary>
        /// This is the three-digit counterpart of CvcLengthAmex and is also fixed at compile time,
        /// so a different value on the Java side would not be picked up.
        /// </summary>
        [global::Android.Runtime.Register ("CVC_LENGTH_COMMON")]
        public const int CvcLengthCommon = 3;

        /// <summary>
        /// Card-number length constants start here: 15, then 16 and 14 below, each tied to its Java
        /// field name by its Register attribute.
        /// </summary>
        [global::Android.Runtime.Register ("LENGTH_AMERICAN_EXPRESS")]
        public const int LengthAmericanExpress = 15;

        [global::Android.Runtime.Register ("LENGTH_COMMON_CARD")]
        public const int LengthCommonCard = 16;

        [global::Android.Runtime.Register ("LENGTH_DINERS_CLUB")]
        public const int LengthDinersClub = 14;

        /// <summary>
        /// Holds the cached JNI class handle, which FindClass fills through the ref argument. The
        /// new modifier hides the base class field of the same name, so this type caches its own
        /// class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every wrapper and the constructor reach the Java class through this property. It passes
        /// java_class_handle by ref so the handle FindClass stores there serves later reads.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/stripe/android/util/CardUtils", ref java_class_handle);
            }
        }

        /// <summary>
        /// Each method ID stays zero until its wrapper first runs and looks it up. The two
        /// IsValidCardLength overloads need separate fields because their JNI signatures differ.
        /// </summary>
        static IntPtr id_ctor;
        static IntPtr id_getPossibleCardType_Ljava_lang_String_;
        static IntPtr id_isValidCardLength_Ljava_lang_String_;
        static IntPtr id_isValidCardLength_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_isValidCardNumber_Ljava_lang_String_;
        static IntPtr id_isValidLuhnNumber_Ljava_lang_String_;
        static IntPtr id_separateCardNumberGroups_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base binding machinery which Java class and
        /// which managed type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CardUtils); }
        }

        /// <summary>
        /// Wraps an existing Java object handle; transfer decides whether this wrapper takes over
        /// that reference.
        /// </summary>
        protected CardUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.util']/class[@name='CardUtils']/constructor[@name='CardUtils' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public CardUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the Java object already exists, so no second instance is
            // created.
            if (Handle != IntPtr.Zero)
                return;
            
            // A managed subclass needs its own Java peer type, so creation goes through the
            // runtime type and the "()V" signature instead of the cached CardUtils constructor ID.
            if (((object) this).GetType () != typeof (global::Com.Stripe.Android.Util.CardUtils)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                // Creation is split into start and finish so that SetHandle gives this wrapper the
                // handle before the Java constructor is invoked on it.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // For the exact CardUtils type, the no-argument <init> ID is looked up once and reused
            // by later constructions.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // TransferLocalRef hands the new local reference to this wrapper, which then owns it.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='CardUtils']/method[@name='getPossibleCardType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getPossibleCardType", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        [global::Android.Runtime.StringDef(Type = "Com.Stripe.Android.Model.Card", Fields = new string[] { "AmericanExpress", "Discover", "Jcb", "DinersClub", "Visa", "Mastercard", "Unknown" })]
        public static unsafe string GetPossibleCardType (string cardNumber)
        {
            // The method ID is looked up lazily, once. The signature string must match the Java
            // declaration exactly, or the lookup fails.
            if (id_getPossibleCardType_Ljava_lang_String_ == IntPtr.Zero)
                id_getPossibleCardType_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPossibleCardType", "(Ljava/lang/String;)Ljava/lang/String;");
            // Copies the managed string into a new Java local reference, which the finally block
            // deletes whatever the call's outcome.
            IntPtr native_cardNumber = JNIEnv.NewString (cardNumber);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_cardNumber);
                // GetString with TransferLocalRef converts the returned Java string to a managed
                // string and releases the returned reference. The StringDef attribute lists the
                // Card constants the result corresponds to, such as Visa or Unknown.
                var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPossibleCardType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __rm;
            } finally {
                // Deleting the reference in finally stops local references from piling up across
                // repeated calls or when the Java call throws.
                JNIEnv.DeleteLocalRef (native_cardNumber);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='CardUtils']/method[@name='isValidCardLength' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("isValidCardLength", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsValidCardLength (string cardNumber)
        {
            // Follows the same lazy-lookup pattern as GetPossibleCardType; this ID belongs only to
            // the one-argument overload.
            if (id_isValidCardLength_Ljava_lang_String_ == IntPtr.Zero)
                id_isValidCardLength_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isValidCardLength", "(Ljava/lang/String;)Z");
            IntPtr native_cardNumber = JNIEnv.NewString (cardNumber);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_cardNumber);
                // Java returns a primitive boolean, so there is no returned reference to release,
                // only the argument's.
                var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isValidCardLength_Ljava_lang_String_, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_cardNumber);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='CardUtils']/method[@name='isValidCardLength' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("isValidCardLength", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
        public static unsafe bool IsValidCardLength (string cardNumber, [global::Android.Runtime.StringDef(Type = "Com.Stripe.Android.Model.Card", Fields = new string[] { "AmericanExpress", "Discover", "Jcb", "DinersClub", "Visa", "Mastercard", "Unknown" })] string cardBrand)
        {
            // Uses a separate cache field from the one-argument overload because this JNI
            // signature adds a second String parameter.
            if (id_isValidCardLength_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_isValidCardLength_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isValidCardLength", "(Ljava/lang/String;Ljava/lang/String;)Z");
            IntPtr native_cardNumber = JNIEnv.NewString (cardNumber);
            // Both arguments become local references before the try block. The StringDef attribute
            // on cardBrand lists the accepted Card constants, such as Mastercard.
            IntPtr native_cardBrand = JNIEnv.NewString (cardBrand);
            try {
                // Arguments must go into the array in the order of the Java signature: card number
                // first, brand second.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_cardNumber);
                __args [1] = new JValue (native_cardBrand);
                var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isValidCardLength_Ljava_lang_String_Ljava_lang_String_, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_cardNumber);
                // Releases both argument references, in the order they were created.
                JNIEnv.DeleteLocalRef (native_cardBrand);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='CardUtils']/method[@name='isValidCardNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("isValidCardNumber", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsValidCardNumber (string cardNumber)
        {
            // Same lookup, copy, call and release sequence as the other boolean wrappers; the
            // verdict is computed entirely on the Java side.
            if (id_isValidCardNumber_Ljava_lang_String_ == IntPtr.Zero)
                id_isValidCardNumber_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isValidCardNumber", "(Ljava/lang/String;)Z");
            IntPtr native_cardNumber = JNIEnv.NewString (cardNumber);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_cardNumber);
                var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isValidCardNumber_Ljava_lang_String_, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_cardNumber);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='CardUtils']/method[@name='isValidLuhnNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("isValidLuhnNumber", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsValidLuhnNumber (string cardNumber)
        {
            // Its ID is cached separately from IsValidCardNumber even though the signatures match,
            // because the Java method name differs.
            if (id_isValidLuhnNumber_Ljava_lang_String_ == IntPtr.Zero)
                id_isValidLuhnNumber_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isValidLuhnNumber", "(Ljava/lang/String;)Z");
            IntPtr native_cardNumber = JNIEnv.NewString (cardNumber);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_cardNumber);
                var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isValidLuhnNumber_Ljava_lang_String_, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_cardNumber);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.util']/class[@name='CardUtils']/method[@name='separateCardNumberGroups' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("separateCardNumberGroups", "(Ljava/lang/String;Ljava/lang/String;)[Ljava/lang/String;", "")]
        public static unsafe string[] SeparateCardNumberGroups (string spacelessCardNumber, [global::Android.Runtime.StringDef(Type = "Com.Stripe.Android.Model.Card", Fields = new string[] { "AmericanExpress", "Discover", "Jcb", "DinersClub", "Visa", "Mastercard", "Unknown" })] string brand)
        {
            if (id_separateCardNumberGroups_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_separateCardNumberGroups_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "separateCardNumberGroups", "(Ljava/lang/String;Ljava/lang/String;)[Ljava/lang/String;");
            // This wrapper does not strip spaces or check the brand; both strings are passed to
            // Java exactly as given.
            IntPtr native_spacelessCardNumber = JNIEnv.NewString (spacelessCardNumber);
            IntPtr native_brand = JNIEnv.NewString (brand);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_spacelessCardNumber);
                __args [1] = new JValue (native_brand);
                // GetArray copies the returned Java String[] into a managed string[] and takes
                // ownership of the returned reference through TransferLocalRef. The Java side
                // decides how many groups the result contains.
                string[] __rm = (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_separateCardNumberGroups_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_spacelessCardNumber);
                // Both argument references are released here, including when the call or the array
                // conversion throws.
                JNIEnv.DeleteLocalRef (native_brand);
            }
        }
    }
}
