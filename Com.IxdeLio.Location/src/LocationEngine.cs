/*
 * Binds a Java abstract location-engine class to C#, so managed code can call into a Java engine
 * and can also subclass it with its own engine. Calls from C# go through the static _members
 * table, which finds Java fields and methods by name-plus-signature strings and invokes them on
 * this object's handle. Calls from Java into a managed subclass arrive at the static n_ methods.
 * Their delegates are built lazily by the Get...Handler methods named in each Register attribute,
 * and each n_ method finds the managed peer for the raw handle and forwards to the matching
 * member. The Connected and LocationChanged events share one registered listener, and the nested
 * Type class wraps the Java enum constants.
 */
using System;
using Android.Runtime;
using Java.Util.Concurrent;
using Android.Locations;
using Java.Interop;

namespace Com.IxdeLio.Location {
    /// <summary>
    /// DoNotGenerateAcw=true means the Java class already exists on the Java side, so no Java
    /// wrapper class is emitted for this binding type itself.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/mapbox/android/core/location/LocationEngine", DoNotGenerateAcw=true)]
	public abstract class LocationEngine : global::Java.Lang.Object {

		/// <summary>
		/// Every field and method lookup in the class is resolved through this table by its JNI
		/// class name and member strings, so a mismatch in any of those strings fails only at run
		/// time, when that member is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/android/core/location/LocationEngine", typeof (LocationEngine));

		/// <summary>
		/// Each cb_ field caches the native-callback delegate for one Java method; it stays null
		/// until the runtime first asks for that handler, then is reused.
		/// </summary>
		static Delegate cb_getFastestInterval;
		static Delegate cb_setFastestInterval_I;
		static Delegate cb_getInterval;
		static Delegate cb_setInterval_I;
		static Delegate cb_isConnected;
		static Delegate cb_getLastLocation;
		static Delegate cb_getPriority;
		static Delegate cb_setPriority_Lcom_ixdelio_location_LocationEnginePriority_;
		static Delegate cb_getSmallestDisplacement;
		static Delegate cb_setSmallestDisplacement_F;
		static Delegate cb_activate;
		static Delegate cb_addLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_;
		static Delegate cb_deactivate;
		static Delegate cb_obtainType;
		static Delegate cb_removeLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_;
		static Delegate cb_removeLocationUpdates;
		static Delegate cb_requestLocationUpdates;

		/// <summary>
		/// Both events store their listener here, so whichever event is subscribed second reuses
		/// the listener the first one registered instead of adding another; being weak, this
		/// reference alone does not keep that listener alive.
		/// </summary>
		WeakReference weak_implementor_AddLocationEngineListener;

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same _members table used for every
		/// call.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this binding's own Java class and managed
		/// type; the Type class below overrides them the same way for itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reads and writes the Java instance field directly, without calling any Java method; the
		/// value is a boxed Integer, so it can be null.
		/// </summary>
		[Register ("fastestInterval")]
		protected global::Java.Lang.Integer _fastestInterval {
			get {
				// GetObjectValue returns a new local reference, and TransferLocalRef hands it to
				// the returned wrapper, so the caller does not release it separately.
				var fieldRef = _members.InstanceFields.GetObjectValue ("fastestInterval.Ljava/lang/Integer;", this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value gets its own local reference only for the duration of SetValue, and a
				// null value becomes a zero handle, so the Java field is set to null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("fastestInterval.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					// The finally block frees the temporary local reference even when SetValue
					// throws; the Java field keeps its own reference to the object, so deleting
					// the local one does not clear it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same direct field access as _fastestInterval, for the boxed Integer interval field.
		/// </summary>
		[Register ("interval")]
		protected global::Java.Lang.Integer _interval {
			get {
				var fieldRef = _members.InstanceFields.GetObjectValue ("interval.Ljava/lang/Integer;", this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("interval.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java listener list; because it is a CopyOnWriteArrayList, iteration
		/// over it sees a snapshot while listeners are added or removed on other threads.
		/// </summary>
		[Register ("locationListeners")]
		protected CopyOnWriteArrayList _locationListeners {
			get {
				var fieldRef = _members.InstanceFields.GetObjectValue ("locationListeners.Ljava/util/concurrent/CopyOnWriteArrayList;", this);
				return global::Java.Lang.Object.GetObject<CopyOnWriteArrayList> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("locationListeners.Ljava/util/concurrent/CopyOnWriteArrayList;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same direct field access, for the field holding the current priority enum value.
		/// </summary>
		[Register ("priority")]
		protected LocationEnginePriority _priority {
			get {
				var fieldRef = _members.InstanceFields.GetObjectValue ("priority.Lcom/mapbox/android/core/location/LocationEnginePriority;", this);
				return global::Java.Lang.Object.GetObject<LocationEnginePriority> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("priority.Lcom/mapbox/android/core/location/LocationEnginePriority;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same direct field access, for the boxed Float smallest-displacement field.
		/// </summary>
		[Register ("smallestDisplacement")]
		protected global::Java.Lang.Float _smallestDisplacement {
			get {
				var fieldRef = _members.InstanceFields.GetObjectValue ("smallestDisplacement.Ljava/lang/Float;", this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("smallestDisplacement.Ljava/lang/Float;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected LocationEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LocationEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object was already bound to this peer before the
			// constructor body ran, so creating a second Java object would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// The class is abstract, so GetType() is always a subclass; StartCreateInstance
			// prepares a Java object of that subclass's Java type, so overridden methods route
			// back to this managed object.
			var created = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound to this wrapper before FinishCreateInstance runs the Java
			// no-argument constructor, so callbacks made during that constructor already find this
			// peer.
			SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The runtime calls this by the name given in the Register attribute; the first call wraps
		/// n_GetFastestInterval with JNINativeWrapper.CreateDelegate, which handles managed
		/// exceptions at the Java boundary, and later calls return the cached delegate.
		/// </summary>
		static Delegate GetGetFastestIntervalHandler ()
		{
			if (cb_getFastestInterval == null)
				cb_getFastestInterval = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetFastestInterval));
			return cb_getFastestInterval;
		}

		/// <summary>
		/// Java passes the JNI environment and its own reference to the engine; DoNotTransfer finds
		/// the managed peer without taking ownership of that reference, which belongs to the Java
		/// caller.
		/// </summary>
		static int n_GetFastestInterval (IntPtr jnienv, IntPtr native__this)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return engine.FastestInterval;
		}

		static Delegate GetSetFastestInterval_IHandler ()
		{
			if (cb_setFastestInterval_I == null)
				cb_setFastestInterval_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetFastestInterval_I));
			return cb_setFastestInterval_I;
		}

		static void n_SetFastestInterval_I (IntPtr jnienv, IntPtr native__this, int fastestInterval)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			engine.FastestInterval = fastestInterval;
		}

		/// <summary>
		/// The getter calls getFastestInterval virtually, so an override in a Java subclass is
		/// honoured.
		/// </summary>
		public virtual unsafe int FastestInterval {
			[Register ("getFastestInterval", "()I", "GetGetFastestIntervalHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFastestInterval.()I", this, null);
			}
			[Register ("setFastestInterval", "(I)V", "GetSetFastestInterval_IHandler")]
			set {
				// The single int argument goes into a one-slot array on the stack, which is valid
				// only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFastestInterval.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Same lazy delegate cache as the fastest-interval handler, for getInterval.
		/// </summary>
		static Delegate GetGetIntervalHandler ()
		{
			if (cb_getInterval == null)
				cb_getInterval = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetInterval));
			return cb_getInterval;
		}

		/// <summary>
		/// Forwards a Java getInterval call to the managed Interval getter of the peer found for
		/// the handle.
		/// </summary>
		static int n_GetInterval (IntPtr jnienv, IntPtr native__this)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return engine.Interval;
		}

		static Delegate GetSetInterval_IHandler ()
		{
			if (cb_setInterval_I == null)
				cb_setInterval_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetInterval_I));
			return cb_setInterval_I;
		}

		static void n_SetInterval_I (IntPtr jnienv, IntPtr native__this, int interval)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			engine.Interval = interval;
		}

		/// <summary>
		/// Interval follows the same get/set pattern as FastestInterval, against the Java
		/// getInterval and setInterval methods.
		/// </summary>
		public virtual unsafe int Interval {
			[Register ("getInterval", "()I", "GetGetIntervalHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getInterval.()I", this, null);
			}
			[Register ("setInterval", "(I)V", "GetSetInterval_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setInterval.(I)V", this, __args);
			}
		}

		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsConnected));
			return cb_isConnected;
		}

		/// <summary>
		/// Forwards Java's isConnected to the subclass's IsConnected; JNI turns the returned bool
		/// into a Java boolean.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return engine.IsConnected;
		}

		/// <summary>
		/// Subclasses must supply this; no Java call is made from here.
		/// </summary>
		public abstract bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get;
		}

		static Delegate GetGetLastLocationHandler ()
		{
			if (cb_getLastLocation == null)
				cb_getLastLocation = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetLastLocation));
			return cb_getLastLocation;
		}

		/// <summary>
		/// The managed Location is turned back into a fresh local reference for Java to receive; a
		/// null result becomes a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetLastLocation (IntPtr jnienv, IntPtr native__this)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (engine.LastLocation);
		}

		public abstract global::Android.Locations.Location LastLocation {
			[Register ("getLastLocation", "()Landroid/location/Location;", "GetGetLastLocationHandler")]
			get;
		}

		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPriority));
			return cb_getPriority;
		}

		/// <summary>
		/// Same pattern as n_GetLastLocation: the managed Priority result goes back to Java as a
		/// new local reference, or null.
		/// </summary>
		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (engine.Priority);
		}

		static Delegate GetSetPriority_Lcom_ixdelio_location_LocationEnginePriority_Handler ()
		{
			if (cb_setPriority_Lcom_ixdelio_location_LocationEnginePriority_ == null)
				cb_setPriority_Lcom_ixdelio_location_LocationEnginePriority_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetPriority_Lcom_ixdelio_location_LocationEnginePriority_));
			return cb_setPriority_Lcom_ixdelio_location_LocationEnginePriority_;
		}

		static void n_SetPriority_Lcom_ixdelio_location_LocationEnginePriority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priority)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming priority reference belongs to the Java caller, so it is wrapped with
			// DoNotTransfer and not released here.
			var priority = global::Java.Lang.Object.GetObject<LocationEnginePriority> (native_priority, JniHandleOwnership.DoNotTransfer);
			engine.Priority = priority;
		}

		/// <summary>
		/// Priority is passed as the Java enum object, so both directions convert between a managed
		/// wrapper and a JNI handle.
		/// </summary>
		public virtual unsafe LocationEnginePriority Priority {
			[Register ("getPriority", "()Lcom/mapbox/android/core/location/LocationEnginePriority;", "GetGetPriorityHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPriority.()Lcom/mapbox/android/core/location/LocationEnginePriority;", this, null);
				return global::Java.Lang.Object.GetObject<LocationEnginePriority> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPriority", "(Lcom/mapbox/android/core/location/LocationEnginePriority;)V", "GetSetPriority_Lcom_ixdelio_location_LocationEnginePriority_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null priority is sent as a zero handle, i.e. Java null; a non-null value is
				// cast to Java.Lang.Object to read its handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPriority.(Lcom/mapbox/android/core/location/LocationEnginePriority;)V", this, __args);
			}
		}

		static Delegate GetGetSmallestDisplacementHandler ()
		{
			if (cb_getSmallestDisplacement == null)
				cb_getSmallestDisplacement = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetSmallestDisplacement));
			return cb_getSmallestDisplacement;
		}

		/// <summary>
		/// A Java float maps to a C# float, so the value crosses the boundary unchanged.
		/// </summary>
		static float n_GetSmallestDisplacement (IntPtr jnienv, IntPtr native__this)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return engine.SmallestDisplacement;
		}

		static Delegate GetSetSmallestDisplacement_FHandler ()
		{
			if (cb_setSmallestDisplacement_F == null)
				cb_setSmallestDisplacement_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetSmallestDisplacement_F));
			return cb_setSmallestDisplacement_F;
		}

		static void n_SetSmallestDisplacement_F (IntPtr jnienv, IntPtr native__this, float smallestDisplacement)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			engine.SmallestDisplacement = smallestDisplacement;
		}

		/// <summary>
		/// Uses InvokeVirtualSingleMethod because the Java return type is float, which is Single on
		/// the managed side.
		/// </summary>
		public virtual unsafe float SmallestDisplacement {
			[Register ("getSmallestDisplacement", "()F", "GetGetSmallestDisplacementHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getSmallestDisplacement.()F", this, null);
			}
			[Register ("setSmallestDisplacement", "(F)V", "GetSetSmallestDisplacement_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSmallestDisplacement.(F)V", this, __args);
			}
		}

		static Delegate GetActivateHandler ()
		{
			if (cb_activate == null)
				cb_activate = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Activate));
			return cb_activate;
		}

		/// <summary>
		/// Forwards Java's activate call to the subclass's Activate.
		/// </summary>
		static void n_Activate (IntPtr jnienv, IntPtr native__this)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			engine.Activate ();
		}

		/// <summary>
		/// Abstract, so every subclass supplies its own Activate; Deactivate, ObtainType,
		/// RemoveLocationUpdates and RequestLocationUpdates are abstract the same way.
		/// </summary>
		[Register ("activate", "()V", "GetActivateHandler")]
		public abstract void Activate ();

		static Delegate GetAddLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_Handler ()
		{
			if (cb_addLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_ == null)
				cb_addLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_AddLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_));
			return cb_addLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_;
		}

		/// <summary>
		/// Both references belong to the Java caller; the listener is wrapped as the managed
		/// interface before the virtual call.
		/// </summary>
		static void n_AddLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<ILocationEngineListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			engine.AddLocationEngineListener (listener);
		}

		/// <summary>
		/// The Java method receives the listener's own handle, so the listener must be a Java
		/// object.
		/// </summary>
		[Register ("addLocationEngineListener", "(Lcom/mapbox/android/core/location/LocationEngineListener;)V", "GetAddLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_Handler")]
		public virtual unsafe void AddLocationEngineListener (ILocationEngineListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is sent as Java null; a listener that is not a Java.Lang.Object
			// makes this explicit cast throw InvalidCastException before any Java call.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addLocationEngineListener.(Lcom/mapbox/android/core/location/LocationEngineListener;)V", this, __args);
		}

		static Delegate GetDeactivateHandler ()
		{
			if (cb_deactivate == null)
				cb_deactivate = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Deactivate));
			return cb_deactivate;
		}

		/// <summary>
		/// Forwards Java's deactivate call to the subclass's Deactivate.
		/// </summary>
		static void n_Deactivate (IntPtr jnienv, IntPtr native__this)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			engine.Deactivate ();
		}

		[Register ("deactivate", "()V", "GetDeactivateHandler")]
		public abstract void Deactivate ();

		/// <summary>
		/// A static Java method, called through StaticMethods with no engine instance; either
		/// argument may be null, which reaches Java as null, and the comparison itself runs in
		/// Java.
		/// </summary>
		[Register ("isBetterLocation", "(Landroid/location/Location;Landroid/location/Location;)Z", "")]
		protected static unsafe bool IsBetterLocation (global::Android.Locations.Location location, global::Android.Locations.Location currentBestLocation)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
			__args [1] = new JniArgumentValue ((currentBestLocation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentBestLocation).Handle);
			return _members.StaticMethods.InvokeBooleanMethod ("isBetterLocation.(Landroid/location/Location;Landroid/location/Location;)Z", __args);
		}

		static Delegate GetObtainTypeHandler ()
		{
			if (cb_obtainType == null)
				cb_obtainType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_ObtainType));
			return cb_obtainType;
		}

		/// <summary>
		/// The enum constant the subclass returns is handed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ObtainType (IntPtr jnienv, IntPtr native__this)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (engine.ObtainType ());
		}

		[Register ("obtainType", "()Lcom/mapbox/android/core/location/LocationEngine$Type;", "GetObtainTypeHandler")]
		public abstract LocationEngine.Type ObtainType ();

		static Delegate GetRemoveLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_Handler ()
		{
			if (cb_removeLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_ == null)
				cb_removeLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_RemoveLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_));
			return cb_removeLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_;
		}

		/// <summary>
		/// Returns the subclass's boolean result directly to the Java caller.
		/// </summary>
		static bool n_RemoveLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<ILocationEngineListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			return engine.RemoveLocationEngineListener (listener);
		}

		/// <summary>
		/// Returns the Java method's boolean result unchanged.
		/// </summary>
		[Register ("removeLocationEngineListener", "(Lcom/mapbox/android/core/location/LocationEngineListener;)Z", "GetRemoveLocationEngineListener_Lcom_ixdelio_location_LocationEngineListener_Handler")]
		public virtual unsafe bool RemoveLocationEngineListener (ILocationEngineListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeLocationEngineListener.(Lcom/mapbox/android/core/location/LocationEngineListener;)Z", this, __args);
		}

		static Delegate GetRemoveLocationUpdatesHandler ()
		{
			if (cb_removeLocationUpdates == null)
				cb_removeLocationUpdates = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_RemoveLocationUpdates));
			return cb_removeLocationUpdates;
		}

		/// <summary>
		/// Forwards Java's removeLocationUpdates to the subclass.
		/// </summary>
		static void n_RemoveLocationUpdates (IntPtr jnienv, IntPtr native__this)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			engine.RemoveLocationUpdates ();
		}

		[Register ("removeLocationUpdates", "()V", "GetRemoveLocationUpdatesHandler")]
		public abstract void RemoveLocationUpdates ();

		static Delegate GetRequestLocationUpdatesHandler ()
		{
			if (cb_requestLocationUpdates == null)
				cb_requestLocationUpdates = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_RequestLocationUpdates));
			return cb_requestLocationUpdates;
		}

		/// <summary>
		/// Forwards Java's requestLocationUpdates to the subclass.
		/// </summary>
		static void n_RequestLocationUpdates (IntPtr jnienv, IntPtr native__this)
		{
			var engine = global::Java.Lang.Object.GetObject<LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			engine.RequestLocationUpdates ();
		}

		[Register ("requestLocationUpdates", "()V", "GetRequestLocationUpdatesHandler")]
		public abstract void RequestLocationUpdates ();

		/// <summary>
		/// On add, EventHelper reuses the listener held by
		/// weak_implementor_AddLocationEngineListener if it is still alive; otherwise it builds one
		/// with __CreateILocationEngineListenerImplementor, registers it through
		/// AddLocationEngineListener and stores it, then attaches the handler to
		/// OnConnectedHandler.
		/// </summary>
		public event EventHandler Connected {
			add {
				EventHelper.AddEventHandler<ILocationEngineListener, ILocationEngineListenerImplementor> (
						ref weak_implementor_AddLocationEngineListener,
						__CreateILocationEngineListenerImplementor,
						AddLocationEngineListener,
						__h => __h.OnConnectedHandler += value);
			}
			// On remove, the handler is detached, and once __IsEmpty reports no handlers of either
			// kind, the listener is removed from the engine with RemoveLocationEngineListener. For
			// example, after subscribing Connected and then LocationChanged, removing Connected
			// keeps the listener registered, and it is removed only when LocationChanged is
			// removed too.
			remove {
				EventHelper.RemoveEventHandler<ILocationEngineListener, ILocationEngineListenerImplementor> (
						ref weak_implementor_AddLocationEngineListener,
						ILocationEngineListenerImplementor.__IsEmpty,
						__v => RemoveLocationEngineListener (__v),
						__h => __h.OnConnectedHandler -= value);
			}
		}

		/// <summary>
		/// Shares the listener slot with Connected, so subscribing both events registers one
		/// listener with the Java engine.
		/// </summary>
		public event EventHandler<LocationChangedEventArgs> LocationChanged {
			add {
				EventHelper.AddEventHandler<ILocationEngineListener, ILocationEngineListenerImplementor> (
						ref weak_implementor_AddLocationEngineListener,
						__CreateILocationEngineListenerImplementor,
						AddLocationEngineListener,
						__h => __h.OnLocationChangedHandler += value);
			}
			// Detaches from OnLocationChangedHandler; the listener is unregistered only when
			// neither event has handlers left.
			remove {
				EventHelper.RemoveEventHandler<ILocationEngineListener, ILocationEngineListenerImplementor> (
						ref weak_implementor_AddLocationEngineListener,
						ILocationEngineListenerImplementor.__IsEmpty,
						__v => RemoveLocationEngineListener (__v),
						__h => __h.OnLocationChangedHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper; it is invoked only when no live listener is stored, and
		/// it binds the new listener to this engine.
		/// </summary>
		ILocationEngineListenerImplementor __CreateILocationEngineListenerImplementor ()
		{
			return new ILocationEngineListenerImplementor (this);
		}

		/// <summary>
		/// Wraps the Java enum of engine kinds; it is sealed, and its constructor is internal, so
		/// outside code gets values only from the static properties, ValueOf or Values.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/mapbox/android/core/location/LocationEngine$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {

			/// <summary>
			/// The enum class has its own lookup table; new hides the member of the same name
			/// inherited from Java.Lang.Enum, so static lookups here resolve against this enum.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/android/core/location/LocationEngine$Type", typeof (Type));

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Each read fetches the static Java field again and wraps the returned local
			/// reference; GooglePlayServices and Mock work the same way.
			/// </summary>
			[Register ("ANDROID")]
			public static Type Android {
				get {
					var fieldRef = _members.StaticFields.GetObjectValue ("ANDROID.Lcom/mapbox/android/core/location/LocationEngine$Type;");
					return global::Java.Lang.Object.GetObject<Type> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("GOOGLE_PLAY_SERVICES")]
			public static Type GooglePlayServices {
				get {
					var fieldRef = _members.StaticFields.GetObjectValue ("GOOGLE_PLAY_SERVICES.Lcom/mapbox/android/core/location/LocationEngine$Type;");
					return global::Java.Lang.Object.GetObject<Type> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("MOCK")]
			public static Type Mock {
				get {
					var fieldRef = _members.StaticFields.GetObjectValue ("MOCK.Lcom/mapbox/android/core/location/LocationEngine$Type;");
					return global::Java.Lang.Object.GetObject<Type> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Used only by the runtime to wrap an existing enum constant.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/mapbox/android/core/location/LocationEngine$Type;", "")]
			public static unsafe Type ValueOf (string name)
			{
				// The name is copied into a Java string whose local reference is released in the
				// finally block, even when valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's valueOf throws IllegalArgumentException for a name that matches no
					// constant, so an unknown name surfaces as a Java exception here.
					var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mapbox/android/core/location/LocationEngine$Type;", __args);
					return global::Java.Lang.Object.GetObject<Type> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[Register ("values", "()[Lcom/mapbox/android/core/location/LocationEngine$Type;", "")]
			public static unsafe Type[] Values ()
			{
				// Java's values() returns a new array on each call; GetArray converts it to a
				// managed Type[] and takes over the local reference.
				var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mapbox/android/core/location/LocationEngine$Type;", null);
				return (Type[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (Type));
			}
		}
	}
}
