// Stand-in for Com.Mapbox.Geojson.BaseGeometryTypeAdapter of the GeoJSON binding: the base of the geometries' Gson adapters.
using System;
using Android.Runtime;

namespace Com.Mapbox.Geojson
{
	[Register("com/mapbox/geojson/BaseGeometryTypeAdapter", DoNotGenerateAcw = true)]
	public abstract class BaseGeometryTypeAdapter : GoogleGson.TypeAdapter
	{
		protected BaseGeometryTypeAdapter(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
