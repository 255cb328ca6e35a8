/*
 * Managed wrappers let .NET code create, call and serialize four Java telemetry classes: three
 * parcelable data holders and a factory that builds navigation events. Each class keeps one static
 * JniPeerMembers table, and its properties, constructors and methods find their Java members
 * through it by a "name.signature" key. Outward calls pack their arguments into a stack-allocated
 * JniArgumentValue array and invoke the Java method. Inward calls arrive through static n_
 * methods, which wrap the raw JNI handles and forward to the public virtual method, so a managed
 * override runs when Java calls it. Each n_ method's delegate is built lazily into a static field,
 * through a handler method named in the RegisterAttribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Android.Telemetry
{
	/// <summary>
	/// The registered name is the JNI class path this type binds to; DoNotGenerateAcw means no Java
	/// callable wrapper is generated for this type, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/android/telemetry/FeedbackData", DoNotGenerateAcw=true)]
	public class FeedbackData : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Cached callback delegates; each stays null until its Get...Handler method first runs,
		/// and is then reused for every later request.
		/// </summary>
		static Delegate? cb_describeContents;
		static Delegate? cb_setScreenshot_Ljava_lang_String_;
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field on every access and wraps the returned local
				// reference with TransferLocalRef, so the wrapper owns that reference and the
				// caller must not delete it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets the JNI class handle of this
		/// exact Java class, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for; the runtime compares them with an instance's real type to tell a plain
		/// wrapper from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected FeedbackData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe FeedbackData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, and creating
			// another here would give one managed object two Java peers.
			if (Handle != IntPtr.Zero)
				return;

			// For this exact type StartCreateInstance builds the Java object outright; for a
			// managed subclass it only allocates, and FinishCreateInstance then runs the "()V"
			// constructor after SetHandle has bound the handle, so callbacks from that constructor
			// can find this instance.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Supplies the delegate the runtime registers as the native body of describeContents when
		/// a managed subclass overrides DescribeContents; the RegisterAttribute on that method
		/// names this handler, so renaming it breaks the link.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver is looked up with DoNotTransfer because the reference belongs to the
			// Java caller; the virtual call then reaches any managed override.
			FeedbackData __this = global::Java.Lang.Object.GetObject<FeedbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}

		[global::Android.Runtime.RegisterAttribute ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// "()I" is the JNI signature for no arguments and an int result; the Java
			// implementation supplies the bitmask.
			int __retval = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
			return __retval;
		}

		static Delegate GetSetScreenshot_Ljava_lang_String_Handler ()
		{
			if (cb_setScreenshot_Ljava_lang_String_ == null)
				cb_setScreenshot_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScreenshot_Ljava_lang_String_);
			return cb_setScreenshot_Ljava_lang_String_;
		}

		static void n_SetScreenshot_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FeedbackData __this = global::Java.Lang.Object.GetObject<FeedbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking over the reference,
			// which stays with the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetScreenshot (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("setScreenshot", "(Ljava/lang/String;)V", "GetSetScreenshot_Ljava_lang_String_Handler")]
		public virtual unsafe void SetScreenshot (string? p0)
		{
			// NewString creates a JNI local reference; the finally deletes it even when the Java
			// method throws, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setScreenshot.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			// Same lazy caching as the other handlers, with a delegate shape of environment,
			// receiver, parcel handle and int flags.
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			FeedbackData __this = global::Java.Lang.Object.GetObject<FeedbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The parcel is wrapped without ownership, and the raw int is cast straight to
			// ParcelableWriteFlags, so bits with no named member pass through unchanged.
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		[global::Android.Runtime.RegisterAttribute ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnumAttribute] global::Android.OS.ParcelableWriteFlags p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null parcel goes to Java as a zero handle, that is a null reference; how Java
			// reacts is up to its writeToParcel.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			// Keeps the parcel wrapper, and so its handle, alive until the Java call returns;
			// without it the wrapper could be collected right after Handle is read.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Shared by every member of the class; it binds this managed type to the Java class path
		/// so each "name.signature" lookup resolves against that class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/android/telemetry/FeedbackData", typeof (FeedbackData));
	}

	/// <summary>
	/// Same binding pattern as FeedbackData, except that construction takes two strings and the
	/// setter is setDescription.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/android/telemetry/FeedbackEventData", DoNotGenerateAcw=true)]
	public class FeedbackEventData : global::Java.Lang.Object, global::Android.OS.IParcelable {
		static Delegate? cb_describeContents;
		static Delegate? cb_setDescription_Ljava_lang_String_;
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Like FeedbackData.Creator, each access reads this class's own CREATOR field
				// afresh and takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static new IntPtr class_ref {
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

		protected FeedbackEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe FeedbackEventData (string? p0, string? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning early here also skips creating the two Java strings, so nothing needs
			// freeing on this path.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references before the try, and the finally deletes both
			// only after FinishCreateInstance, because __args still points at them while the Java
			// constructor runs. For example FeedbackEventData("a", "b") makes two local
			// references, passes them as the first and second constructor arguments, then frees
			// both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
			// Slot order must match the signature "(Ljava/lang/String;Ljava/lang/String;)V": p0
			// fills slot 0 and p1 slot 1, so swapping them swaps the Java arguments.
			var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the receiver without ownership before the virtual call, as in FeedbackData.
			FeedbackEventData __this = global::Java.Lang.Object.GetObject<FeedbackEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}

		[global::Android.Runtime.RegisterAttribute ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			int __retval = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
			return __retval;
		}

		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FeedbackEventData __this = global::Java.Lang.Object.GetObject<FeedbackEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the incoming Java string to managed form; the reference stays owned by the
			// Java caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDescription (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDescription (string? p0)
		{
			// The description string is a local reference freed in the finally once setDescription
			// returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDescription.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			// The parcel and flags are unwrapped as in FeedbackData before the virtual
			// WriteToParcel call.
			FeedbackEventData __this = global::Java.Lang.Object.GetObject<FeedbackEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		[global::Android.Runtime.RegisterAttribute ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnumAttribute] global::Android.OS.ParcelableWriteFlags p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			// Holds the parcel wrapper alive across the Java call so its handle stays valid.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Binds this type to its own Java class path; lookups here never touch FeedbackData's
		/// table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/android/telemetry/FeedbackEventData", typeof (FeedbackEventData));
	}

	/// <summary>
	/// Four setters plus parcel support; the arrival time and rating are passed as Java objects,
	/// not managed value types.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/android/telemetry/NavigationCancelData", DoNotGenerateAcw=true)]
	public class NavigationCancelData : global::Java.Lang.Object, global::Android.OS.IParcelable {
		static Delegate? cb_describeContents;
		/// <summary>
		/// Each setter has its own cached callback field, filled by the matching Get...Handler on
		/// first use.
		/// </summary>
		static Delegate? cb_setArrivalTimestamp_Ljava_util_Date_;
		static Delegate? cb_setComment_Ljava_lang_String_;
		static Delegate? cb_setRating_Ljava_lang_Integer_;
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static new IntPtr class_ref {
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

		protected NavigationCancelData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe NavigationCancelData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle must run before FinishCreateInstance so a managed subclass is bound while
			// its Java constructor runs.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			NavigationCancelData __this = global::Java.Lang.Object.GetObject<NavigationCancelData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}

		[global::Android.Runtime.RegisterAttribute ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			int __retval = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
			return __retval;
		}

		static Delegate GetSetArrivalTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_setArrivalTimestamp_Ljava_util_Date_ == null)
				cb_setArrivalTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetArrivalTimestamp_Ljava_util_Date_);
			return cb_setArrivalTimestamp_Ljava_util_Date_;
		}

		static void n_SetArrivalTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NavigationCancelData __this = global::Java.Lang.Object.GetObject<NavigationCancelData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Date arrives as a JNI reference and is wrapped without ownership; a zero handle
			// gives a null p0.
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetArrivalTimestamp (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("setArrivalTimestamp", "(Ljava/util/Date;)V", "GetSetArrivalTimestamp_Ljava_util_Date_Handler")]
		public virtual unsafe void SetArrivalTimestamp (global::Java.Util.Date? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Date is passed by its existing handle, with no copy made; a null Date becomes a
			// null Java reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setArrivalTimestamp.(Ljava/util/Date;)V", this, __args);
			// Keeps the Date wrapper alive until setArrivalTimestamp returns, so its handle cannot
			// be released mid-call.
			GC.KeepAlive (p0);
		}

		static Delegate GetSetComment_Ljava_lang_String_Handler ()
		{
			if (cb_setComment_Ljava_lang_String_ == null)
				cb_setComment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetComment_Ljava_lang_String_);
			return cb_setComment_Ljava_lang_String_;
		}

		static void n_SetComment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NavigationCancelData __this = global::Java.Lang.Object.GetObject<NavigationCancelData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetComment (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("setComment", "(Ljava/lang/String;)V", "GetSetComment_Ljava_lang_String_Handler")]
		public virtual unsafe void SetComment (string? p0)
		{
			// The comment text is copied into a new local reference and freed in the finally after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setComment.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetRating_Ljava_lang_Integer_Handler ()
		{
			if (cb_setRating_Ljava_lang_Integer_ == null)
				cb_setRating_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRating_Ljava_lang_Integer_);
			return cb_setRating_Ljava_lang_Integer_;
		}

		static void n_SetRating_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NavigationCancelData __this = global::Java.Lang.Object.GetObject<NavigationCancelData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The rating is a boxed Java Integer wrapped without ownership, so Java can pass null
			// as well as a number.
			global::Java.Lang.Integer? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRating (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("setRating", "(Ljava/lang/Integer;)V", "GetSetRating_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetRating (global::Java.Lang.Integer? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Because the signature is "(Ljava/lang/Integer;)V", a null rating reaches Java as a
			// null reference, which a plain int could not express.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setRating.(Ljava/lang/Integer;)V", this, __args);
			// Keeps the Integer wrapper alive across the call so its handle stays valid.
			GC.KeepAlive (p0);
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			NavigationCancelData __this = global::Java.Lang.Object.GetObject<NavigationCancelData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			// Forwards to the virtual WriteToParcel so a managed override does the writing when
			// Java serializes this object.
			__this.WriteToParcel (p0, p1);
		}

		[global::Android.Runtime.RegisterAttribute ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnumAttribute] global::Android.OS.ParcelableWriteFlags p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Binds this type to its Java class path for every member lookup above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/android/telemetry/NavigationCancelData", typeof (NavigationCancelData));
	}

	/// <summary>
	/// Not parcelable, so it has no CREATOR; its only overridable member is createNavigationEvent.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/android/telemetry/NavigationEventFactory", DoNotGenerateAcw=true)]
	public class NavigationEventFactory : global::Java.Lang.Object {
		/// <summary>
		/// Caches the callback delegate for createNavigationEvent, whose delegate shape has two
		/// object arguments and an object result.
		/// </summary>
		static Delegate? cb_createNavigationEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_NavigationState_;

		internal static new IntPtr class_ref {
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

		protected NavigationEventFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe NavigationEventFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the handle before the constructor finishes, as in the other classes.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetCreateNavigationEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_NavigationState_Handler ()
		{
			if (cb_createNavigationEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_NavigationState_ == null)
				cb_createNavigationEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_NavigationState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateNavigationEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_NavigationState_);
			return cb_createNavigationEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_NavigationState_;
		}

		static IntPtr n_CreateNavigationEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_NavigationState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			NavigationEventFactory __this = global::Java.Lang.Object.GetObject<NavigationEventFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both the event type and the navigation state are wrapped from Java references
			// without taking ownership.
			global::Com.Mapbox.Android.Telemetry.Event.Type? p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.Event.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Android.Telemetry.NavigationState? p1 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.NavigationState> (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the managed result, which Java
			// then owns; the managed wrapper keeps its own reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateNavigationEvent (p0, p1));
			return __ret;
		}

		[global::Android.Runtime.RegisterAttribute ("createNavigationEvent", "(Lcom/mapbox/android/telemetry/Event$Type;Lcom/mapbox/android/telemetry/NavigationState;)Lcom/mapbox/android/telemetry/Event;", "GetCreateNavigationEvent_Lcom_mapbox_android_telemetry_Event_Type_Lcom_mapbox_android_telemetry_NavigationState_Handler")]
		public virtual unsafe global::Com.Mapbox.Android.Telemetry.Event? CreateNavigationEvent (global::Com.Mapbox.Android.Telemetry.Event.Type? p0, global::Com.Mapbox.Android.Telemetry.NavigationState? p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Arguments go by handle in signature order: event type in slot 0, navigation state in
			// slot 1; either may be null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// InvokeVirtualObjectMethod returns a local reference, and GetObject with
			// TransferLocalRef hands it to the returned Event wrapper, so no separate delete is
			// needed; a zero handle yields null.
			global::Com.Mapbox.Android.Telemetry.Event? __retval = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Android.Telemetry.Event> (_members.InstanceMethods.InvokeVirtualObjectMethod ("createNavigationEvent.(Lcom/mapbox/android/telemetry/Event$Type;Lcom/mapbox/android/telemetry/NavigationState;)Lcom/mapbox/android/telemetry/Event;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Both argument wrappers stay alive until the Java call has returned, keeping their
			// handles valid.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __retval;
		}

		/// <summary>
		/// Binds this type to its Java class path; the factory's member lookups resolve only
		/// against that class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/android/telemetry/NavigationEventFactory", typeof (NavigationEventFactory));
	}
}
