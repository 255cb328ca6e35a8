// Stand-in for SymbolLayer of the map SDK: a layer of labels drawn from a source, with the properties it was given.
using System.Collections.Generic;

namespace Com.Mapbox.Mapboxsdk.Style.Layers
{
    public partial class SymbolLayer : Java.Lang.Object
    {
        public SymbolLayer(string id, string sourceId)
        {
            Id = id;
            SourceId = sourceId;
        }

        public string Id { get; }

        public string SourceId { get; }

        public List<PropertyValue> Properties { get; } = new List<PropertyValue>();

        public SymbolLayer WithProperties(params PropertyValue[] properties)
        {
            Properties.AddRange(properties);
            return this;
        }
    }
}
