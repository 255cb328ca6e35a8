/*
 * Wraps a Java paint property value that pairs a property name with a value, carried here as an
 * untyped Java.Lang.Object even though the Java class is generic in T. Construction builds a Java
 * string for the name and a local reference for the value, allocates and constructs the Java
 * object, and then always releases both references in finally.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Mapboxsdk.Style.Layers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.layers']/class[@name='PaintPropertyValue']"
	[global::Android.Runtime.Register("com/mapbox/mapboxsdk/style/layers/PaintPropertyValue", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial class PaintPropertyValue : global::Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue {
		// JNI class handle of the Java class, read from the shared member table.
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Makes base-class lookups, including PropertyValue's, use this class's member table.
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// With ThresholdType, names this binding's type for the base runtime.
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

		// Wraps an already existing Java object; transfer decides ownership of that reference.
		protected PaintPropertyValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.mapboxsdk.style.layers']/class[@name='PaintPropertyValue']/constructor[@name='PaintPropertyValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe PaintPropertyValue (string name, global::Java.Lang.Object value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string made here must be freed in finally, even if the constructor throws.
			IntPtr native_name = JNIEnv.NewString (name);
			// A separate local reference to the value; releasing it later does not affect the
			// managed object's handle.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_value);
				// Allocation uses the runtime type; the handle is adopted before the constructor
				// runs, so callbacks find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				// Both temporary references are freed unconditionally once construction ends or
				// fails.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_value);
				// Keeps value alive until Java no longer needs its reference.
				GC.KeepAlive (value);
			}
		}

		// Member table for the Java paint property value class, shared by every member here.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/mapboxsdk/style/layers/PaintPropertyValue", typeof (PaintPropertyValue));
	}
}
