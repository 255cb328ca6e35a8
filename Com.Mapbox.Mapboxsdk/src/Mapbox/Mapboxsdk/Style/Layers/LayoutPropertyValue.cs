/*
 * Wraps a Java layout property value that pairs a property name with a value of any Java type. The
 * Java class is generic in T, but this wrapper is not, so the value travels as an untyped
 * Java.Lang.Object. The constructor turns the name into a Java string and the value into a local
 * JNI reference, runs the Java (String, Object) constructor, and always deletes both local
 * references afterward.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Mapboxsdk.Style.Layers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.layers']/class[@name='LayoutPropertyValue']"
	[global::Android.Runtime.Register("com/mapbox/mapboxsdk/style/layers/LayoutPropertyValue", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial class LayoutPropertyValue : global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue {
		// JNI class handle for the Java class, taken from the member table.
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Points base-class lookups, including those inherited from PropertyValue, at this class's
		// own table.
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Paired with ThresholdType to identify this bound type to the base runtime.
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; protected, so subclasses can use it too.
		protected LayoutPropertyValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.layers']/class[@name='LayoutPropertyValue']/constructor[@name='LayoutPropertyValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe LayoutPropertyValue (string name, global::Java.Lang.Object value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-bound handle means a Java object exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The name becomes a new Java string, released in finally whether or not construction
			// succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			// A new local reference is made for the value, so deleting it later leaves the managed
			// object's own handle intact.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_value);
				// The runtime type lets a managed subclass be created as its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				// Both local references are deleted without null checks, in the same order they
				// were created.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_value);
				// Keeps value reachable until the Java constructor has finished using its
				// reference.
				GC.KeepAlive (value);
			}
		}

		// Member table for the Java layout property value class, used by the constructor and the
		// handle properties.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/mapboxsdk/style/layers/LayoutPropertyValue", typeof (LayoutPropertyValue));
	}
}
