// Stand-in for the generated half of Com.Mapbox.Geojson.MultiLineString of the GeoJSON binding; Com.Mapbox.Geojson/src/MultiLineString.cs holds the other half.
// There is no JVM: the Java calls give the default.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Mapbox.Geojson
{
	[Register("com/mapbox/geojson/MultiLineString", DoNotGenerateAcw = true)]
	public sealed partial class MultiLineString : Java.Lang.Object, ICoordinateContainer, IGeometry, IGeoJson, Java.IO.ISerializable
	{
		internal MultiLineString(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register("coordinates", "()Ljava/util/List;", "")]
		public IList<IList<Point>> Coordinates() => null;

		[Register("com/mapbox/geojson/MultiLineString$GsonTypeAdapter", DoNotGenerateAcw = true)]
		public sealed partial class GsonTypeAdapter : BaseGeometryTypeAdapter
		{
			internal GsonTypeAdapter(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			[Register("read", "(Lcom/google/gson/stream/JsonReader;)Lcom/mapbox/geojson/MultiLineString;", "")]
			public MultiLineString ReadMultiLineString(GoogleGson.Stream.JsonReader reader) => null;

			[Register("write", "(Lcom/google/gson/stream/JsonWriter;Ljava/lang/Object;)V", "")]
			public override void Write(GoogleGson.Stream.JsonWriter writer, Java.Lang.Object value) { }
		}
	}
}
