/*
 * Declares the managed form of a Java listener interface. The Register attributes map OnConnected
 * and OnLocationChanged to the Java methods onConnected()V and onLocationChanged(Location)V. They
 * also name ILocationEngineListenerInvoker as the type used to call into Java-side
 * implementations.
 */
using System;
using Android.Runtime;
using Android.App;
using Android.Content;
using Android.Locations;
using Java.Lang;

namespace Com.IxdeLio.Location
{
	[global::Android.Runtime.Register("com/mapbox/android/core/location/LocationEngineListener", "", "Com.IxdeLio.Location.ILocationEngineListenerInvoker")]
	public interface ILocationEngineListener : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register("onConnected", "()V", "GetOnConnectedHandler:Com.IxdeLio.Location.ILocationEngineListenerInvoker, Naxam.Mapbox.IxdeLio")]
		void OnConnected();

		[global::Android.Runtime.Register("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler:Com.IxdeLio.Location.ILocationEngineListenerInvoker, Naxam.Mapbox.IxdeLio")]
		void OnLocationChanged(global::Android.Locations.Location p0);
	}
}
