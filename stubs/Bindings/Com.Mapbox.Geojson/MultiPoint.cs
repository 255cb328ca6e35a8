// Stand-in for Com.Mapbox.Geojson.MultiPoint of the GeoJSON binding (Turf takes it as an argument).
using System;
using Android.Runtime;

namespace Com.Mapbox.Geojson
{
	[Register("com/mapbox/geojson/MultiPoint", DoNotGenerateAcw = true)]
	public sealed class MultiPoint : Java.Lang.Object, IGeometry, IGeoJson, Java.IO.ISerializable
	{
		internal MultiPoint(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
