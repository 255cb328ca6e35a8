/*
 * Wraps a Java object so .NET code can drive it through JNI, and lets Java call back into .NET.
 * Each public method looks up its Java method in the static _members table by a name-and-signature
 * key and invokes it on this object's Java handle. Each static n_ method runs the other way: it
 * finds the managed wrapper for an incoming Java handle and calls the matching C# virtual, so a C#
 * subclass's override runs when Java calls that method. The Get...Handler methods build those
 * callbacks once and cache them in the cb_ fields; the runtime finds each handler by the name
 * given in that method's Register attribute. Integer and Parcel arguments pass their existing Java
 * handles, while string arguments are turned into temporary Java strings that are freed after each
 * call.
 */
using System;
using Java.Interop;

namespace Com.Mapbox.Android.Telemetry
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']"
	[global::Android.Runtime.Register("com/mapbox/android/telemetry/NavigationStepMetadata", DoNotGenerateAcw=true)]
	public class NavigationStepMetadata : global::Java.Lang.Object, global::Android.OS.IParcelable
	{
		/// <summary>
		/// One lookup table shared by every instance, keyed by the JNI class name and tied to this
		/// managed type. Every __id string below is resolved through it, and method and field IDs
		/// are cached after first use. The "new" modifier hides the base class's table, so lookups
		/// resolve against this Java class rather than java.lang.Object.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/android/telemetry/NavigationStepMetadata", typeof (global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata));
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared table on each access rather than
		/// stored in a field of its own.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object makes its own JNI calls through this table, so overriding it
		/// points those calls at this class's members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle against which the runtime checks an instance's Java class, telling an
		/// instance of exactly this class from one of a subclass.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. A subclass's instance has a different GetType(),
		/// and the runtime uses that difference to decide how to dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer value says
		/// whether this wrapper takes ownership of javaReference or only borrows it, and the base
		/// class applies it.
		/// </summary>
		protected NavigationStepMetadata (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegates, one per Java method that Java can call back into. Each stays
		/// null until its Get...Handler method first runs, and from then on every later request
		/// gets the same delegate.
		/// </summary>
		static Delegate? cb_describeContents;
		static Delegate? cb_setDistance_Ljava_lang_Integer_;
		static Delegate? cb_setDistanceRemaining_Ljava_lang_Integer_;
		static Delegate? cb_setDuration_Ljava_lang_Integer_;
		static Delegate? cb_setDurationRemaining_Ljava_lang_Integer_;
		static Delegate? cb_setPreviousInstruction_Ljava_lang_String_;
		static Delegate? cb_setPreviousModifier_Ljava_lang_String_;
		static Delegate? cb_setPreviousName_Ljava_lang_String_;
		static Delegate? cb_setPreviousType_Ljava_lang_String_;
		static Delegate? cb_setUpcomingInstruction_Ljava_lang_String_;
		static Delegate? cb_setUpcomingModifier_Ljava_lang_String_;
		static Delegate? cb_setUpcomingName_Ljava_lang_String_;
		static Delegate? cb_setUpcomingType_Ljava_lang_String_;
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/field[@name='CREATOR']"
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// Name-and-signature key for the static CREATOR field, whose type is
				// Parcelable.Creator.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				
			// Reads the Java static field each time the getter runs. The result is not cached, so
			// repeated reads produce repeated JNI calls and new wrappers.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef hands the local reference from the field read to the returned
			// wrapper, so no separate delete is needed here.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/constructor[@name='NavigationStepMetadata' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NavigationStepMetadata () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle. A nonzero handle here means the
			// runtime already attached this wrapper to an existing Java object, and creating a
			// second one would orphan the first.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// JNI signature of the no-argument Java constructor.
			const string __id = "()V";
			try {
				// Passing the runtime type lets a C# subclass have its own Java class instantiated
				// instead of this one. SetHandle must run before FinishCreateInstance, so that any
				// callback made while the Java constructor runs can find this managed wrapper;
				// TransferLocalRef gives the wrapper ownership of the new reference.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds the Java-to-.NET callback for describeContents once, then returns the cached
		/// delegate. JNINativeWrapper.CreateDelegate wraps the target so that a managed exception
		/// is handed back to Java instead of escaping across native frames.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Func<global::System.IntPtr, global::System.IntPtr, int> (n_DescribeContents));
			return cb_describeContents;
		}

		/// <summary>
		/// Called from Java with the raw handle of the object. DoNotTransfer means Java keeps its
		/// reference, and the trailing "!" assumes a managed wrapper can always be found or made
		/// for that handle.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Goes through the C# virtual, so a subclass's override runs; the base implementation
			// calls back into Java.
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				// Calls Java's describeContents and returns its int unchanged. When this is a C#
				// subclass, the runtime calls the Java method non-virtually, so a base call from
				// an override does not loop back into that override.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same lazy cache pattern for setDistance. The Action's three IntPtr parameters are the
		/// JNI environment, the target object and the Integer argument.
		/// </summary>
		static Delegate GetSetDistance_Ljava_lang_Integer_Handler ()
		{
			if (cb_setDistance_Ljava_lang_Integer_ is null)
				cb_setDistance_Ljava_lang_Integer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetDistance_Ljava_lang_Integer_));
			return cb_setDistance_Ljava_lang_Integer_;
		}

		static void n_SetDistance_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A null Java Integer arrives as a zero handle, and p0 is then null rather than a
			// wrapper around 0.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDistance (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='setDistance' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("setDistance", "(Ljava/lang/Integer;)V", "GetSetDistance_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetDistance (global::Java.Lang.Integer? p0)
		{
			// Key combining the Java method name with its JNI signature; it must match the Java
			// declaration exactly or the method lookup fails.
			const string __id = "setDistance.(Ljava/lang/Integer;)V";
			try {
				// A one-slot argument array on the stack, released when the method returns; it
				// lives only for this call.
				var __args = stackalloc JniArgumentValue [1];
				// Integer is a boxed object, so null and zero stay distinct: SetDistance(null)
				// sends a JNI null, while SetDistance(0) sends the handle of a wrapped 0.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the managed wrapper reachable until Java has returned, so it cannot be
				// collected and release its handle while Java still uses it.
				GC.KeepAlive (p0);
			} finally {
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for setDistanceRemaining, following the same
		/// pattern as the other handlers.
		/// </summary>
		static Delegate GetSetDistanceRemaining_Ljava_lang_Integer_Handler ()
		{
			if (cb_setDistanceRemaining_Ljava_lang_Integer_ is null)
				cb_setDistanceRemaining_Ljava_lang_Integer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetDistanceRemaining_Ljava_lang_Integer_));
			return cb_setDistanceRemaining_Ljava_lang_Integer_;
		}

		static void n_SetDistanceRemaining_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// As with setDistance, a null Java Integer becomes a null p0.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDistanceRemaining (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='setDistanceRemaining' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("setDistanceRemaining", "(Ljava/lang/Integer;)V", "GetSetDistanceRemaining_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetDistanceRemaining (global::Java.Lang.Integer? p0)
		{
			const string __id = "setDistanceRemaining.(Ljava/lang/Integer;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Holds the argument wrapper alive across the JNI call, as in SetDistance.
				GC.KeepAlive (p0);
			} finally {
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for setDuration.
		/// </summary>
		static Delegate GetSetDuration_Ljava_lang_Integer_Handler ()
		{
			if (cb_setDuration_Ljava_lang_Integer_ is null)
				cb_setDuration_Ljava_lang_Integer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetDuration_Ljava_lang_Integer_));
			return cb_setDuration_Ljava_lang_Integer_;
		}

		static void n_SetDuration_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Borrows Java's reference to the Integer without taking ownership of it.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDuration (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("setDuration", "(Ljava/lang/Integer;)V", "GetSetDuration_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetDuration (global::Java.Lang.Integer? p0)
		{
			const string __id = "setDuration.(Ljava/lang/Integer;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Zero handle for null, otherwise the wrapper's existing Java reference; no new
				// reference is created here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (p0);
			} finally {
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for setDurationRemaining.
		/// </summary>
		static Delegate GetSetDurationRemaining_Ljava_lang_Integer_Handler ()
		{
			if (cb_setDurationRemaining_Ljava_lang_Integer_ is null)
				cb_setDurationRemaining_Ljava_lang_Integer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetDurationRemaining_Ljava_lang_Integer_));
			return cb_setDurationRemaining_Ljava_lang_Integer_;
		}

		static void n_SetDurationRemaining_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatches through the C# virtual, so overrides see calls made from Java.
			__this.SetDurationRemaining (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='setDurationRemaining' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("setDurationRemaining", "(Ljava/lang/Integer;)V", "GetSetDurationRemaining_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetDurationRemaining (global::Java.Lang.Integer? p0)
		{
			const string __id = "setDurationRemaining.(Ljava/lang/Integer;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Prevents the argument from being collected before Java returns.
				GC.KeepAlive (p0);
			} finally {
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for setPreviousInstruction, which takes a Java
		/// String.
		/// </summary>
		static Delegate GetSetPreviousInstruction_Ljava_lang_String_Handler ()
		{
			if (cb_setPreviousInstruction_Ljava_lang_String_ is null)
				cb_setPreviousInstruction_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetPreviousInstruction_Ljava_lang_String_));
			return cb_setPreviousInstruction_Ljava_lang_String_;
		}

		static void n_SetPreviousInstruction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string; a null Java reference yields null.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetPreviousInstruction (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='setPreviousInstruction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPreviousInstruction", "(Ljava/lang/String;)V", "GetSetPreviousInstruction_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPreviousInstruction (string? p0)
		{
			const string __id = "setPreviousInstruction.(Ljava/lang/String;)V";
			// Creates a new Java string as a JNI local reference; a null .NET string becomes a
			// null reference. It is created before the try so the finally block always has a value
			// to release.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The argument here is a raw handle, not a managed wrapper, so no GC.KeepAlive is
				// needed; the local reference stays valid until it is deleted below.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws. Without it, each call would leave a local
				// reference behind, and the JNI local reference table on a long-lived thread has a
				// fixed size.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for setPreviousModifier.
		/// </summary>
		static Delegate GetSetPreviousModifier_Ljava_lang_String_Handler ()
		{
			if (cb_setPreviousModifier_Ljava_lang_String_ is null)
				cb_setPreviousModifier_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetPreviousModifier_Ljava_lang_String_));
			return cb_setPreviousModifier_Ljava_lang_String_;
		}

		static void n_SetPreviousModifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the incoming Java string; null stays null.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetPreviousModifier (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='setPreviousModifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPreviousModifier", "(Ljava/lang/String;)V", "GetSetPreviousModifier_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPreviousModifier (string? p0)
		{
			const string __id = "setPreviousModifier.(Ljava/lang/String;)V";
			// Temporary Java copy of p0, freed in the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Always releases the temporary string reference, whether or not the Java call
				// succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for setPreviousName.
		/// </summary>
		static Delegate GetSetPreviousName_Ljava_lang_String_Handler ()
		{
			if (cb_setPreviousName_Ljava_lang_String_ is null)
				cb_setPreviousName_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetPreviousName_Ljava_lang_String_));
			return cb_setPreviousName_Ljava_lang_String_;
		}

		static void n_SetPreviousName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Goes through the C# virtual, so subclass overrides run for calls made from Java.
			__this.SetPreviousName (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='setPreviousName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPreviousName", "(Ljava/lang/String;)V", "GetSetPreviousName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPreviousName (string? p0)
		{
			const string __id = "setPreviousName.(Ljava/lang/String;)V";
			// Same create-call-delete pattern as the other string setters.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for setPreviousType.
		/// </summary>
		static Delegate GetSetPreviousType_Ljava_lang_String_Handler ()
		{
			if (cb_setPreviousType_Ljava_lang_String_ is null)
				cb_setPreviousType_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetPreviousType_Ljava_lang_String_));
			return cb_setPreviousType_Ljava_lang_String_;
		}

		static void n_SetPreviousType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetPreviousType (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='setPreviousType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPreviousType", "(Ljava/lang/String;)V", "GetSetPreviousType_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPreviousType (string? p0)
		{
			const string __id = "setPreviousType.(Ljava/lang/String;)V";
			// Allocates a local reference that the finally block must delete.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for setUpcomingInstruction.
		/// </summary>
		static Delegate GetSetUpcomingInstruction_Ljava_lang_String_Handler ()
		{
			if (cb_setUpcomingInstruction_Ljava_lang_String_ is null)
				cb_setUpcomingInstruction_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetUpcomingInstruction_Ljava_lang_String_));
			return cb_setUpcomingInstruction_Ljava_lang_String_;
		}

		static void n_SetUpcomingInstruction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument into a .NET string, or null.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUpcomingInstruction (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='setUpcomingInstruction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setUpcomingInstruction", "(Ljava/lang/String;)V", "GetSetUpcomingInstruction_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUpcomingInstruction (string? p0)
		{
			const string __id = "setUpcomingInstruction.(Ljava/lang/String;)V";
			// Temporary Java string for p0, released in the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for setUpcomingModifier.
		/// </summary>
		static Delegate GetSetUpcomingModifier_Ljava_lang_String_Handler ()
		{
			if (cb_setUpcomingModifier_Ljava_lang_String_ is null)
				cb_setUpcomingModifier_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetUpcomingModifier_Ljava_lang_String_));
			return cb_setUpcomingModifier_Ljava_lang_String_;
		}

		static void n_SetUpcomingModifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUpcomingModifier (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='setUpcomingModifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setUpcomingModifier", "(Ljava/lang/String;)V", "GetSetUpcomingModifier_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUpcomingModifier (string? p0)
		{
			const string __id = "setUpcomingModifier.(Ljava/lang/String;)V";
			// Creates the Java string; a null p0 passes a null reference through to Java.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for setUpcomingName.
		/// </summary>
		static Delegate GetSetUpcomingName_Ljava_lang_String_Handler ()
		{
			if (cb_setUpcomingName_Ljava_lang_String_ is null)
				cb_setUpcomingName_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetUpcomingName_Ljava_lang_String_));
			return cb_setUpcomingName_Ljava_lang_String_;
		}

		static void n_SetUpcomingName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUpcomingName (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='setUpcomingName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setUpcomingName", "(Ljava/lang/String;)V", "GetSetUpcomingName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUpcomingName (string? p0)
		{
			const string __id = "setUpcomingName.(Ljava/lang/String;)V";
			// Same pattern: create the local reference, call, then delete it in finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for setUpcomingType.
		/// </summary>
		static Delegate GetSetUpcomingType_Ljava_lang_String_Handler ()
		{
			if (cb_setUpcomingType_Ljava_lang_String_ is null)
				cb_setUpcomingType_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetUpcomingType_Ljava_lang_String_));
			return cb_setUpcomingType_Ljava_lang_String_;
		}

		static void n_SetUpcomingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUpcomingType (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='setUpcomingType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setUpcomingType", "(Ljava/lang/String;)V", "GetSetUpcomingType_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUpcomingType (string? p0)
		{
			const string __id = "setUpcomingType.(Ljava/lang/String;)V";
			// Temporary Java string, freed below whatever the call's outcome.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The callback for writeToParcel takes four values: the environment, the object, the
		/// Parcel handle and the int flags. Its delegate type therefore ends in an int rather than
		/// a third IntPtr.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int> (n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationStepMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Parcel without taking ownership. The "!" assumes Java never
			// passes a null Parcel here.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Casts the raw int straight to the flags enum without checking it, so undefined bits
			// are kept as their numeric value. For example, 1 becomes
			// ParcelableWriteFlags.ReturnValue.
			var p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.android.telemetry']/class[@name='NavigationStepMetadata']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// The key's signature "(Landroid/os/Parcel;I)V" means a Parcel and an int in, and no
			// return value.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Passes the Parcel's existing handle. A null p0 is sent as a JNI null, even
				// though the parameter is declared non-nullable.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Flags travel as a plain int; for example, ParcelableWriteFlags.ReturnValue is
				// sent as 1.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the Parcel wrapper alive until Java has finished writing into it.
				GC.KeepAlive (p0);
			} finally {
			}
		}

	}
}
