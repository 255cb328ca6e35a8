/*
 * Wraps a Java ImageContent built from four float edges and reads them back as a float array. The
 * constructor passes the four values directly as JNI primitives, so it has no local references to
 * free and no finally block. GetContentArray calls the Java getter and converts the returned Java
 * float array into a new managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Mapboxsdk.Maps {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.mapboxsdk.maps']/class[@name='ImageContent']"
	[global::Android.Runtime.Register("com/mapbox/mapboxsdk/maps/ImageContent", DoNotGenerateAcw=true)]
	public sealed partial class ImageContent : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the bound Java class, taken from the shared member table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes base-class member lookups through this class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, identifies this binding's type to the base runtime.
		/// </summary>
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

		/// <summary>
		/// Internal, so only the binding runtime can wrap an existing Java ImageContent; the class
		/// is sealed, so no subclass reaches it.
		/// </summary>
		internal ImageContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.mapboxsdk.maps']/class[@name='ImageContent']/constructor[@name='ImageContent' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(FFFF)V", "")]
		public unsafe ImageContent (float left, float top, float right, float bottom) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already bound means the Java object exists; returning early avoids creating
			// another one.
			if (Handle != IntPtr.Zero)
				return;

			{
				// The slot order must match the (FFFF) descriptor: left, top, right, bottom.
				// Swapping two slots silently swaps those edges.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				// Allocates the Java instance, then the handle is adopted before the constructor
				// runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(FFFF)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FFFF)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.maps']/class[@name='ImageContent']/method[@name='getContentArray' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getContentArray", "()[F", "")]
		public unsafe float[] GetContentArray ()
		{
			// TransferLocalRef hands the returned local reference to GetArray, which frees it
			// after copying. Each call returns a fresh managed array, and writing to it does not
			// change the Java object.
			return (float[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getContentArray.()[F", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		/// <summary>
		/// Member table keyed by the Java class name; the constructor and getter both dispatch
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/mapboxsdk/maps/ImageContent", typeof (ImageContent));
	}
}
