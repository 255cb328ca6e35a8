// Stand-in for the generated half of Com.Mapbox.Geojson.LineString of the GeoJSON binding; Com.Mapbox.Geojson/src/LineString.cs holds the other half.
// There is no JVM: the Java calls give the default.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Mapbox.Geojson
{
	[Register("com/mapbox/geojson/LineString", DoNotGenerateAcw = true)]
	public sealed partial class LineString : Java.Lang.Object, ICoordinateContainer, IGeometry, IGeoJson, Java.IO.ISerializable
	{
		internal LineString(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register("coordinates", "()Ljava/util/List;", "")]
		public IList<Point> Coordinates() => null;

		[Register("com/mapbox/geojson/LineString$GsonTypeAdapter", DoNotGenerateAcw = true)]
		public sealed partial class GsonTypeAdapter : BaseGeometryTypeAdapter
		{
			internal GsonTypeAdapter(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			[Register("read", "(Lcom/google/gson/stream/JsonReader;)Lcom/mapbox/geojson/LineString;", "")]
			public LineString ReadLineString(GoogleGson.Stream.JsonReader reader) => null;

			[Register("write", "(Lcom/google/gson/stream/JsonWriter;Ljava/lang/Object;)V", "")]
			public override void Write(GoogleGson.Stream.JsonWriter writer, Java.Lang.Object value) { }
		}
	}
}
