// Stand-in for Com.Mapbox.Geojson.FeatureCollection of the GeoJSON binding; FeatureCollectionInvoker (in Com.Mapbox.Geojson) implements its Java getters.
// There is no JVM: the factory gives an invoker with no Java peer so that the app can go on building its map source; it keeps the features it was given.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Com.Mapbox.Geojson
{
	[Register("com/mapbox/geojson/FeatureCollection", DoNotGenerateAcw = true)]
	public abstract partial class FeatureCollection : Java.Lang.Object, IGeoJson, Java.IO.ISerializable
	{
		protected FeatureCollection(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public abstract BoundingBox Bbox();

		public abstract IList<Feature> Features();

		public abstract string Type();

		[Register("fromFeatures", "(Ljava/util/List;)Lcom/mapbox/geojson/FeatureCollection;", "")]
		public static FeatureCollection FromFeatures(IList<Feature> features) => new FeatureCollectionInvoker(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { features = features.ToList() };

		List<Feature> features;

		public override string ToString() => string.Join("; ", features);
	}
}
