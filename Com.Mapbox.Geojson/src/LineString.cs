/*
 * Exposes LineString to Java: its points become a Java list object, and the Gson adapter returns
 * parsed lines as Java objects.
 */
using Android.Runtime;
using System;

namespace Com.Mapbox.Geojson {
	public partial class LineString {
		Java.Lang.Object ICoordinateContainer.Coordinates()
		{
			IntPtr handle = JavaList<Point>.ToLocalJniHandle(Coordinates());
			try {
				return new Java.Lang.Object(handle, JniHandleOwnership.DoNotRegister);
			} finally {
				// Releases the local reference even if wrapping throws; DoNotRegister leaves its
				// deletion to this code.
				JNIEnv.DeleteLocalRef(handle);
			}
		}

		public partial class GsonTypeAdapter {
			public override Java.Lang.Object Read(GoogleGson.Stream.JsonReader reader)
			{
				return ReadLineString(reader).JavaCast<Java.Lang.Object>();
			}
		}
	}
}
