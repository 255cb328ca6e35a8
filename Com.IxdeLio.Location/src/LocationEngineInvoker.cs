/*
 * Wraps a Java object whose class extends the abstract Java LocationEngine, so managed code can
 * use it through the LocationEngine base type. Each override forwards to the Java method named in
 * its "name.signature" key through the shared _members table. Object results become managed peers
 * that take over the returned local reference.
 */
using System;
using Android.Runtime;
using Android.App;
using Android.Content;
using Android.Locations;
using Java.Interop;
using Java.Lang;

namespace Com.IxdeLio.Location
{
	[global::Android.Runtime.Register ("com/mapbox/android/core/location/LocationEngine", DoNotGenerateAcw = true)]
	internal class LocationEngineInvoker : LocationEngine {

		/// <summary>
		/// Built once for the type and shared by every instance; the method keys used below are
		/// resolved against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/mapbox/android/core/location/LocationEngine", typeof (LocationEngineInvoker));

		public LocationEngineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool IsConnected {
			[global::Android.Runtime.Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				// InvokeAbstract calls dispatch virtually on the Java object, so the concrete Java
				// subclass's method runs; null means the call takes no arguments.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isConnected.()Z", this, null);
			}
		}

		public override unsafe global::Android.Locations.Location LastLocation {
			[global::Android.Runtime.Register ("getLastLocation", "()Landroid/location/Location;", "GetGetLastLocationHandler")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLastLocation.()Landroid/location/Location;", this, null);
				// TransferLocalRef hands the local reference returned by the call to the managed
				// Location peer, which then owns it.
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("activate", "()V", "GetActivateHandler")]
		public override unsafe void Activate ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("activate.()V", this, null);
		}

		[global::Android.Runtime.Register ("deactivate", "()V", "GetDeactivateHandler")]
		public override unsafe void Deactivate ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("deactivate.()V", this, null);
		}

		[global::Android.Runtime.Register ("obtainType", "()Lcom/mapbox/android/core/location/LocationEngine$Type;", "GetObtainTypeHandler")]
		public override unsafe LocationEngine.Type ObtainType ()
		{
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("obtainType.()Lcom/mapbox/android/core/location/LocationEngine$Type;", this, null);
			// Same pattern as LastLocation, with the nested LocationEngine.Type as the peer type.
			return global::Java.Lang.Object.GetObject<LocationEngine.Type> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("removeLocationUpdates", "()V", "GetRemoveLocationUpdatesHandler")]
		public override unsafe void RemoveLocationUpdates ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("removeLocationUpdates.()V", this, null);
		}

		[global::Android.Runtime.Register ("requestLocationUpdates", "()V", "GetRequestLocationUpdatesHandler")]
		public override unsafe void RequestLocationUpdates ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("requestLocationUpdates.()V", this, null);
		}
	}
}
