/*
 * Exposes a Java animator to .NET as a ValueAnimator subclass whose two methods are routed over
 * JNI in both directions. Managed calls to MakeInvalid or OnAnimationUpdate go through the shared
 * static _members table and invoke the Java method virtually. Calls that start in Java go the
 * other way: a cached static delegate from the matching Get…Handler method finds the managed
 * wrapper for the native pointer and calls its virtual method. A managed subclass can override
 * either method and receive these calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Mapboxsdk.Location {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.mapboxsdk.location']/class[@name='PulsingLocationCircleAnimator']"
	[global::Android.Runtime.Register("com/mapbox/mapboxsdk/location/PulsingLocationCircleAnimator", DoNotGenerateAcw=true)]
	public partial class PulsingLocationCircleAnimator : global::Android.Animation.ValueAnimator {
		/// <summary>
		/// JNI class handle of the bound Java class. It reads the same _members table as
		/// ThresholdClass, so both always name the same Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's own member table, so its method
		/// and field lookups resolve against this Java class rather than the base animator's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, lets the base runtime compare an instance's actual type against this
		/// bound type when deciding how to dispatch.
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
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected PulsingLocationCircleAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the delegate that Java is handed for makeInvalid. It stays null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_makeInvalid;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and then reuses it. There is no lock, so concurrent first calls
		/// may each build one, and the later assignment simply replaces the earlier.
		/// </summary>
		static Delegate GetMakeInvalidHandler ()
		{
			if (cb_makeInvalid == null)
				cb_makeInvalid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MakeInvalid);
			return cb_makeInvalid;
		}

		/// <summary>
		/// Entry point for calls from Java. DoNotTransfer leaves the this-reference owned by the
		/// JNI caller, so the wrapper lookup neither frees nor keeps it.
		/// </summary>
		static void n_MakeInvalid (IntPtr jnienv, IntPtr native__this)
		{
			Com.Mapbox.Mapboxsdk.Location.PulsingLocationCircleAnimator __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Mapboxsdk.Location.PulsingLocationCircleAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MakeInvalid ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("makeInvalid", "()V", "GetMakeInvalidHandler")]
		public virtual unsafe void MakeInvalid ()
		{
			// Passes no argument buffer because the Java signature takes no parameters. The call
			// is virtual, so a Java override of makeInvalid runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("makeInvalid.()V", this, null);
		}

		static Delegate cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;
#pragma warning disable 0169
		static Delegate GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler ()
		{
			if (cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ == null)
				cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationUpdate_Landroid_animation_ValueAnimator_);
			return cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;
		}

		/// <summary>
		/// Maps both raw pointers to managed objects before dispatching. A zero native_p0 arrives
		/// as a null animator.
		/// </summary>
		static void n_OnAnimationUpdate_Landroid_animation_ValueAnimator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Mapbox.Mapboxsdk.Location.PulsingLocationCircleAnimator __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Mapboxsdk.Location.PulsingLocationCircleAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Animation.ValueAnimator p0 = global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationUpdate (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onAnimationUpdate", "(Landroid/animation/ValueAnimator;)V", "GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler")]
		public virtual unsafe void OnAnimationUpdate (global::Android.Animation.ValueAnimator p0)
		{
			try {
				// One slot matches the single ValueAnimator parameter in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null animator is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAnimationUpdate.(Landroid/animation/ValueAnimator;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle is not released
				// while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Single member table keyed by the JNI class name. Every call, callback and handle in this
		/// class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/mapboxsdk/location/PulsingLocationCircleAnimator", typeof (PulsingLocationCircleAnimator));
	}
}
