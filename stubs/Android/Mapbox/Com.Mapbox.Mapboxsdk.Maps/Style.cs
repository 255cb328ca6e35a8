// Stand-in for Style of the map SDK: records the style URL, sources and layers the app built.
using System.Collections.Generic;
using Com.Mapbox.Mapboxsdk.Style.Layers;
using Com.Mapbox.Mapboxsdk.Style.Sources;

namespace Com.Mapbox.Mapboxsdk.Maps
{
    public partial class Style : Java.Lang.Object
    {
        public string Url { get; private set; }

        public List<GeoJsonSource> Sources { get; } = new List<GeoJsonSource>();

        public List<SymbolLayer> Layers { get; } = new List<SymbolLayer>();

        public partial class Builder : Java.Lang.Object
        {
            /// <summary>
            /// The map keeps this very object, so later builder calls change its Style, unlike the
            /// SDK's built Style.
            /// </summary>
            internal readonly Style Style = new Style();

            public Builder FromUrl(string url)
            {
                Style.Url = url;
                return this;
            }

            public Builder WithSource(GeoJsonSource source)
            {
                Style.Sources.Add(source);
                return this;
            }

            public Builder WithLayer(SymbolLayer layer)
            {
                Style.Layers.Add(layer);
                return this;
            }
        }

        public interface IOnStyleLoaded
        {
            void OnStyleLoaded(Style style);
        }
    }
}
