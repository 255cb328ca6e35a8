/*
 * Binds the Java class com/stripe/android/EphemeralKeyManager for .NET; the class handle is looked
 * up once and cached, and the runtime uses it when wrapping Java instances.
 */
using System;
using Android.Runtime;

namespace Com.Stripe.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android']/class[@name='EphemeralKeyManager']"
	[global::Android.Runtime.Register ("com/stripe/android/EphemeralKeyManager", DoNotGenerateAcw=true)]
	public class EphemeralKeyManager : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref argument stores the found handle in java_class_handle, so later reads
				// reuse it.
				return JNIEnv.FindClass ("com/stripe/android/EphemeralKeyManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (EphemeralKeyManager);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says who owns that handle.
		/// </summary>
		protected EphemeralKeyManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
