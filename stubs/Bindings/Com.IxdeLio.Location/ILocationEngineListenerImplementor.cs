// Stand-in for Com.IxdeLio.Location.ILocationEngineListenerImplementor of the location-engine binding:
// the listener that LocationEngine's Connected and LocationChanged events register, raising them when called.
using System;

namespace Com.IxdeLio.Location
{
	internal sealed class ILocationEngineListenerImplementor : Java.Lang.Object, ILocationEngineListener
	{
		readonly object sender;

		public EventHandler OnConnectedHandler;
		public EventHandler<LocationChangedEventArgs> OnLocationChangedHandler;

		public ILocationEngineListenerImplementor(object sender)
		{
			this.sender = sender;
		}

		public void OnConnected()
		{
			OnConnectedHandler?.Invoke(sender, EventArgs.Empty);
		}

		public void OnLocationChanged(global::Android.Locations.Location p0)
		{
			OnLocationChangedHandler?.Invoke(sender, new LocationChangedEventArgs(p0));
		}

		internal static bool __IsEmpty(ILocationEngineListenerImplementor value)
		{
			return value.OnConnectedHandler == null && value.OnLocationChangedHandler == null;
		}
	}
}
