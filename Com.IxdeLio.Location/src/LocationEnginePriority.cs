/*
 * Exposes the Java enum LocationEnginePriority to managed code as a Java.Lang.Enum subclass. Each
 * constant property reads the matching Java static field every time it is accessed and wraps the
 * result as a managed peer. ValueOf and Values call the enum's static methods. All member access
 * goes through the shared _members table, keyed by name plus JNI signature.
 */
using System;
using Android.Runtime;
using Android.App;
using Android.Content;
using Android.Locations;
using Java.Interop;
using Java.Lang;

namespace Com.IxdeLio.Location
{
	[global::Android.Runtime.Register ("com/mapbox/android/core/location/LocationEnginePriority", DoNotGenerateAcw=true)]
	public sealed class LocationEnginePriority : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("BALANCED_POWER_ACCURACY")]
		public static LocationEnginePriority BalancedPowerAccuracy {
			get {
				// The key is the field name followed by its JNI type descriptor; the field is read
				// again on every call, not cached.
				var value = _members.StaticFields.GetObjectValue ("BALANCED_POWER_ACCURACY.Lcom/mapbox/android/core/location/LocationEnginePriority;");
				return global::Java.Lang.Object.GetObject<LocationEnginePriority> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("HIGH_ACCURACY")]
		public static LocationEnginePriority HighAccuracy {
			get {
				var value = _members.StaticFields.GetObjectValue ("HIGH_ACCURACY.Lcom/mapbox/android/core/location/LocationEnginePriority;");
				return global::Java.Lang.Object.GetObject<LocationEnginePriority> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOW_POWER")]
		public static LocationEnginePriority LowPower {
			get {
				var value = _members.StaticFields.GetObjectValue ("LOW_POWER.Lcom/mapbox/android/core/location/LocationEnginePriority;");
				return global::Java.Lang.Object.GetObject<LocationEnginePriority> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NO_POWER")]
		public static LocationEnginePriority NoPower {
			get {
				var value = _members.StaticFields.GetObjectValue ("NO_POWER.Lcom/mapbox/android/core/location/LocationEnginePriority;");
				return global::Java.Lang.Object.GetObject<LocationEnginePriority> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Initialized before any static member can use it, even though the properties that read it
		/// are declared above it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/android/core/location/LocationEnginePriority", typeof (LocationEnginePriority));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type this wrapper
		/// binds, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal LocationEnginePriority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mapbox/android/core/location/LocationEnginePriority;", "")]
		public static unsafe LocationEnginePriority ValueOf (string name)
		{
			// Creates a Java string local reference from the managed name; the finally block
			// deletes it whether valueOf returns or throws.
			IntPtr nativeName = JNIEnv.NewString (name);
			try {
				// A one-element argument array on the stack, holding the Java string as the single
				// parameter.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				// Static call on the Java enum; a name matching no constant makes the Java valueOf
				// throw.
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mapbox/android/core/location/LocationEnginePriority;", args);
				return global::Java.Lang.Object.GetObject<LocationEnginePriority> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/mapbox/android/core/location/LocationEnginePriority;", "")]
		public static unsafe LocationEnginePriority[] Values ()
		{
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mapbox/android/core/location/LocationEnginePriority;", null);
			// Converts the returned Java array into a managed LocationEnginePriority array and
			// takes over its local reference.
			return (LocationEnginePriority[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (LocationEnginePriority));
		}
	}
}
