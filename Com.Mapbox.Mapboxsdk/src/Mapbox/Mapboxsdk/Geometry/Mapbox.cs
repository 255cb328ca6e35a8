/*
 * Declares two .NET interfaces that expose Java coordinate interfaces to managed code: one for
 * latitude, longitude and altitude, one for easting and northing in projected meters. Each
 * Register attribute ties an interface or getter to its Java name and names an invoker type that
 * wraps Java objects. Both interfaces extend IJavaObject and IDisposable, so each instance holds a
 * Java peer that should be disposed.
 */
using System;

namespace Com.Mapbox.Mapboxsdk.Geometry
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.mapboxsdk.geometry']/interface[@name='ILatLng']"
	[global::Android.Runtime.Register ("com/mapbox/mapboxsdk/geometry/ILatLng", "", "Com.Mapbox.Mapboxsdk.Geometry.ILatLngInvoker")]
	public interface ILatLng : global::Android.Runtime.IJavaObject, IDisposable {
		
		/// <java-name>
		/// getAltitude ()D
		/// </java-name>
		double Altitude {
			// "()D" is the JNI signature: no arguments, returns a Java double; the third string
			// names the handler on the invoker type and the assembly that holds it.
			[global::Android.Runtime.Register ("getAltitude", "()D", "GetGetAltitudeHandler:Com.Mapbox.Mapboxsdk.Geometry.ILatLngInvoker, Naxam.Mapbox.Droid")]
			get;
		}

		/// <java-name>
		/// getLatitude ()D
		/// </java-name>
		double Latitude {
			// Bound to the Java getLatitude getter.
			[global::Android.Runtime.Register ("getLatitude", "()D", "GetGetLatitudeHandler:Com.Mapbox.Mapboxsdk.Geometry.ILatLngInvoker, Naxam.Mapbox.Droid")]
			get;
		}

		/// <java-name>
		/// getLongitude ()D
		/// </java-name>
		double Longitude {
			// Bound to the Java getLongitude getter.
			[global::Android.Runtime.Register ("getLongitude", "()D", "GetGetLongitudeHandler:Com.Mapbox.Mapboxsdk.Geometry.ILatLngInvoker, Naxam.Mapbox.Droid")]
			get;
		}
		
	}
}

namespace Com.Mapbox.Mapboxsdk.Geometry {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.mapboxsdk.geometry']/interface[@name='IProjectedMeters']"
	[global::Android.Runtime.Register ("com/mapbox/mapboxsdk/geometry/IProjectedMeters", "", "Com.Mapbox.Mapboxsdk.Geometry.IProjectedMetersInvoker")]
	public interface IProjectedMeters : global::Android.Runtime.IJavaObject, IDisposable {
		
		/// <java-name>
		/// getEasting ()D
		/// </java-name>
		double Easting {
			// Same "()D" mapping as the ILatLng getters.
			[global::Android.Runtime.Register ("getEasting", "()D", "GetGetEastingHandler:Com.Mapbox.Mapboxsdk.Geometry.IProjectedMetersInvoker, Naxam.Mapbox.Droid")]
			get;
		}

		/// <java-name>
		/// getNorthing ()D
		/// </java-name>
		double Northing {
			// Bound to the Java getNorthing getter.
			[global::Android.Runtime.Register ("getNorthing", "()D", "GetGetNorthingHandler:Com.Mapbox.Mapboxsdk.Geometry.IProjectedMetersInvoker, Naxam.Mapbox.Droid")]
			get;
		}
		
	}
}
