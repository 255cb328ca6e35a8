/*
 * Wraps a Java NavigationRerouteData object whose only member is a constructor that takes a
 * NavigationNewData and an int. That constructor sends the NavigationNewData's JNI handle to Java
 * and uses the same peer-members lookup and two-step instance creation as NavigationNewData.
 */
using Android.Runtime;
using Java.Interop;
using System;

using IDisposable = System.IDisposable;
namespace Com.Mapbox.Android.Telemetry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationRerouteData']"
	[global::Android.Runtime.Register ("com/mapbox/android/telemetry/NavigationRerouteData", DoNotGenerateAcw=true)]
	public class NavigationRerouteData : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/android/telemetry/NavigationRerouteData", typeof (NavigationRerouteData));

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

		protected NavigationRerouteData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationRerouteData']/constructor[@name='NavigationRerouteData' and count(parameter)=2 and parameter[1][@type='com.mapbox.android.telemetry.NavigationNewData'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/mapbox/android/telemetry/NavigationNewData;I)V", "")]
		public unsafe NavigationRerouteData (global::Com.Mapbox.Android.Telemetry.NavigationNewData p0, int p1)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so one wrapper never gets two
			// Java instances.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null NavigationNewData is not rejected here and is sent as a null Java reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mapbox/android/telemetry/NavigationNewData;I)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/mapbox/android/telemetry/NavigationNewData;I)V", this, __args);
			// Holds p0 until the Java constructor has finished with its handle.
			GC.KeepAlive (p0);
		}

	}
}
