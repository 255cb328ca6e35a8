// Stand-in for Com.Mapbox.Geojson.Feature of the GeoJSON binding; FeatureInvoker (in Com.Mapbox.Geojson) implements its Java getters.
// There is no JVM: the factory gives an invoker with no Java peer so that the app can go on building its features; it keeps their string properties for the map stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Com.Mapbox.Geojson
{
	[Register("com/mapbox/geojson/Feature", DoNotGenerateAcw = true)]
	public abstract partial class Feature : Java.Lang.Object, IGeoJson, Java.IO.ISerializable
	{
		protected Feature(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public abstract BoundingBox Bbox();

		public abstract IGeometry Geometry();

		public abstract string Id();

		public abstract GoogleGson.JsonObject Properties();

		public abstract string Type();

		[Register("fromGeometry", "(Lcom/mapbox/geojson/Geometry;)Lcom/mapbox/geojson/Feature;", "")]
		public static Feature FromGeometry(IGeometry geometry) => new FeatureInvoker(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);

		[Register("addStringProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public void AddStringProperty(string key, string value) => strings[key] = value;

		readonly Dictionary<string, string> strings = new Dictionary<string, string>();

		public override string ToString() => string.Join(", ", strings.Select(p => p.Key + "=" + p.Value));
	}
}
