/*
 * Exposes the Java CameraFunction class to .NET as a subclass of Function. It resolves its own
 * Java class reference and wraps existing Java objects through its handle constructor.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Mapboxsdk.Style.Functions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.functions']/class[@name='CameraFunction']"
	[global::Android.Runtime.RegisterAttribute("com/mapbox/mapboxsdk/style/functions/CameraFunction", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"I extends java.lang.Number", "O"})]
	public class CameraFunction : global::Com.Mapbox.Mapboxsdk.Style.Functions.Function {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref caches the class reference, so the lookup
				// happens only once.
				return JNIEnv.FindClass ("com/mapbox/mapboxsdk/style/functions/CameraFunction", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CameraFunction); }
		}

		// Wraps an existing Java object handle; transfer says whether this wrapper takes over that
		// reference.
		protected CameraFunction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
