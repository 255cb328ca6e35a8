/*
 * Wraps a Java ImageStretches that holds a pair of floats, exposing them as the read-only
 * properties First and Second. The constructor sends both floats as JNI primitives and binds the
 * new Java object to this wrapper. Each property getter then calls its Java getter and returns the
 * float with no caching, so every read crosses JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Mapboxsdk.Maps {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.mapboxsdk.maps']/class[@name='ImageStretches']"
	[global::Android.Runtime.Register("com/mapbox/mapboxsdk/maps/ImageStretches", DoNotGenerateAcw=true)]
	public sealed partial class ImageStretches : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the Java class, shared with ThresholdClass through the member table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base machinery this class's member table for method resolution.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base runtime which type this binding stands for.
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
		/// Internal wrapping constructor used when a Java ImageStretches is handed to managed code;
		/// transfer sets who owns the reference.
		/// </summary>
		internal ImageStretches (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.mapboxsdk.maps']/class[@name='ImageStretches']/constructor[@name='ImageStretches' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(FF)V", "")]
		public unsafe ImageStretches (float first, float second) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			{
				// Two slots in descriptor order (FF): first, then second. Swapping them swaps what
				// First and Second later return.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (first);
				__args [1] = new JniArgumentValue (second);
				// Allocates the instance, adopts its handle, then runs the constructor with the
				// same two arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(FF)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.maps']/class[@name='ImageStretches']/method[@name='getFirst' and count(parameter)=0]"
		public unsafe float First {
			// Each read calls the Java getter; nothing is stored on the managed side.
			[global::Android.Runtime.Register ("getFirst", "()F", "")]
			get {
				// The id joins the method name and JNI signature, which the member table needs to
				// find the method.
				const string __id = "getFirst.()F";
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.mapboxsdk.maps']/class[@name='ImageStretches']/method[@name='getSecond' and count(parameter)=0]"
		public unsafe float Second {
			// Like First, every read calls into Java and returns the current value.
			[global::Android.Runtime.Register ("getSecond", "()F", "")]
			get {
				// Same id format as First, naming getSecond with a float return.
				const string __id = "getSecond.()F";
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Single member table through which the constructor and both getters dispatch.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/mapboxsdk/maps/ImageStretches", typeof (ImageStretches));
	}
}
