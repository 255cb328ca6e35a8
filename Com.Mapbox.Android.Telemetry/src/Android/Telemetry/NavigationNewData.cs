/*
 * Wraps a Java NavigationNewData object, which is built from two ints and a string and implements
 * Android's Parcelable, so managed code can create it, read its static CREATOR and call
 * describeContents and writeToParcel over JNI. Every member resolves its Java IDs through one
 * static peer-members table. Calls from C# go out through that table. When Java calls either
 * method on an instance whose Java class belongs to a managed subclass, the static n_ callbacks
 * named in the Register attributes turn the JNI pointers back into managed objects and call the
 * virtual methods, so C# overrides run.
 */
using Android.Runtime;
using Java.Interop;
using System;

using IDisposable = System.IDisposable;
namespace Com.Mapbox.Android.Telemetry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationNewData']"
	[global::Android.Runtime.Register ("com/mapbox/android/telemetry/NavigationNewData", DoNotGenerateAcw=true)]
	public class NavigationNewData : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Keyed by the JNI class name; each "name.signature" string used below must match the Java
		/// class exactly, or the lookup fails when it is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/android/telemetry/NavigationNewData", typeof (NavigationNewData));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches to a Java object that already exists, as when GetObject wraps a returned
		/// handle; transfer says whether this wrapper takes over the JNI reference.
		/// </summary>
		protected NavigationNewData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_describeContents;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationNewData']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the Java static field on every access instead of caching it; the field's local
			// reference is handed to the wrapper, so nothing is left here to free.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationNewData']/constructor[@name='NavigationNewData' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(IILjava/lang/String;)V", "")]
		public unsafe NavigationNewData (int p0, int p1, string p2)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached, as when the Java side created the object and
			// is activating its managed peer, no second Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			// The C# string becomes a Java local reference, and the finally block frees it whether
			// or not construction throws.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The runtime type is passed so a managed subclass gets an instance of its own
				// Java class; SetHandle between the two calls links this wrapper to the new Java
				// object and takes over its local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Java-to-managed path: finds the peer for the Java this pointer without taking ownership
		/// and calls the virtual DescribeContents, so an override answers.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Android.Telemetry.NavigationNewData __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationNewData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationNewData']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			
			// The virtual invoke lets a Java-side override answer, while a base call from a
			// managed override reaches the Java implementation instead of looping back here.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Mapbox.Android.Telemetry.NavigationNewData __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationNewData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast to the enum unchecked, so bits with no named member still reach
			// WriteToParcel.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationNewData']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the parcel wrapper, and its Java reference, alive until the Java call has
			// returned.
			GC.KeepAlive (p0);
		}

	}
}
