/*
 * Bridges MultiLineString to Java: its list of point lists becomes one Java list object, and the
 * Gson adapter returns parsed values as Java objects.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Mapbox.Geojson {
	public partial class MultiLineString {
		Java.Lang.Object ICoordinateContainer.Coordinates()
		{
			IntPtr handle = JavaList<IList<Point>>.ToLocalJniHandle(Coordinates());
			try {
				return new Java.Lang.Object(handle, JniHandleOwnership.DoNotRegister);
			} finally {
				// Frees the local handle on every path, including when wrapping throws.
				JNIEnv.DeleteLocalRef(handle);
			}
		}

		public partial class GsonTypeAdapter {
			public override Java.Lang.Object Read(GoogleGson.Stream.JsonReader reader)
			{
				return ReadMultiLineString(reader).JavaCast<Java.Lang.Object>();
			}
		}
	}
}
