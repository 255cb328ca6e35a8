// Stand-in for Com.IxdeLio.Location.LocationChangedEventArgs of the location-engine binding: the LocationEngine.LocationChanged event's data.
using System;

namespace Com.IxdeLio.Location
{
	public partial class LocationChangedEventArgs : EventArgs
	{
		public LocationChangedEventArgs(global::Android.Locations.Location p0)
		{
			P0 = p0;
		}

		public global::Android.Locations.Location P0 { get; }
	}
}
