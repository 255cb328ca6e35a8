/*
 * Builds a Java Image object from a managed pixel buffer and its metadata by marshalling each
 * argument into JNI values and running the matching Java constructor. Both public constructors
 * follow the same sequence. They return early if a handle is already bound, make local Java copies
 * of the arrays and the string, allocate the instance, adopt its handle, run the constructor, and
 * in finally copy the arrays back and delete the local references. The nine-argument form adds
 * three float arrays handled the same way as the byte buffer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Mapboxsdk.Maps {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.mapboxsdk.maps']/class[@name='Image']"
	[global::Android.Runtime.Register("com/mapbox/mapboxsdk/maps/Image", DoNotGenerateAcw=true)]
	public partial class Image : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the bound Java Image class, read from the shared member table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this class's member table so base-class lookups resolve against the Java Image
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType so the base runtime can tell this bound type apart from a
		/// managed subclass.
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
		/// Wraps an existing Java Image; transfer says whether this wrapper now owns that
		/// reference.
		/// </summary>
		protected Image (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.mapboxsdk.maps']/class[@name='Image']/constructor[@name='Image' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='float'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "([BFLjava/lang/String;IIZ)V", "")]
		public unsafe Image (byte[] buffer, float pixelRatio, string name, int width, int height, bool sdf) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java object, so building
			// a second one would leave the first unused.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte array. The native_buffer local
			// reference must be released in finally.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (pixelRatio);
				__args [2] = new JniArgumentValue (native_name);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				__args [5] = new JniArgumentValue (sdf);
				// Passing the runtime type, not Image, lets a managed subclass get an instance of
				// its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BFLjava/lang/String;IIZ)V", ((object) this).GetType (), __args);
				// The handle is attached before the constructor runs, so that a constructor
				// calling back into overridden methods already finds this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object with the same six arguments.
				_members.InstanceMethods.FinishCreateInstance ("([BFLjava/lang/String;IIZ)V", this, __args);
			} finally {
				// Only a non-null buffer produced a Java array to copy from and free. Copying back
				// mirrors into the managed array any writes Java made to its copy.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				// The name reference is deleted without a null check, unlike the array references.
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps the managed buffer reachable until the copy-back has finished.
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.mapboxsdk.maps']/class[@name='Image']/constructor[@name='Image' and count(parameter)=9 and parameter[1][@type='byte[]'] and parameter[2][@type='float'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='float[]'] and parameter[8][@type='float[]'] and parameter[9][@type='float[]']]"
		[global::Android.Runtime.Register (".ctor", "([BFLjava/lang/String;IIZ[F[F[F)V", "")]
		public unsafe Image (byte[] buffer, float pixelRatio, string name, int width, int height, bool sdf, float[] stretchX, float[] stretchY, float[] content) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the six-argument form: an already-bound wrapper skips creation.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			IntPtr native_name = JNIEnv.NewString (name);
			// Each float array gets its own Java copy. All three are released in finally, only if
			// the managed array was non-null.
			IntPtr native_stretchX = JNIEnv.NewArray (stretchX);
			IntPtr native_stretchY = JNIEnv.NewArray (stretchY);
			IntPtr native_content = JNIEnv.NewArray (content);
			try {
				// Nine slots, in the exact order of the descriptor: buffer, ratio, name, width,
				// height, sdf, then the three float arrays.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (pixelRatio);
				__args [2] = new JniArgumentValue (native_name);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				__args [5] = new JniArgumentValue (sdf);
				__args [6] = new JniArgumentValue (native_stretchX);
				__args [7] = new JniArgumentValue (native_stretchY);
				__args [8] = new JniArgumentValue (native_content);
				var __r = _members.InstanceMethods.StartCreateInstance ("([BFLjava/lang/String;IIZ[F[F[F)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BFLjava/lang/String;IIZ[F[F[F)V", this, __args);
			} finally {
				// Same copy-back and release as the six-argument form, repeated for each array
				// argument.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				JNIEnv.DeleteLocalRef (native_name);
				if (stretchX != null) {
					JNIEnv.CopyArray (native_stretchX, stretchX);
					JNIEnv.DeleteLocalRef (native_stretchX);
				}
				if (stretchY != null) {
					JNIEnv.CopyArray (native_stretchY, stretchY);
					JNIEnv.DeleteLocalRef (native_stretchY);
				}
				if (content != null) {
					JNIEnv.CopyArray (native_content, content);
					JNIEnv.DeleteLocalRef (native_content);
				}
				// All four managed arrays stay reachable until their copy-backs are complete.
				GC.KeepAlive (buffer);
				GC.KeepAlive (stretchX);
				GC.KeepAlive (stretchY);
				GC.KeepAlive (content);
			}
		}

		/// <summary>
		/// Member table for the Java Image class, shared by both constructors and the handle
		/// properties.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/mapboxsdk/maps/Image", typeof (Image));
	}
}
