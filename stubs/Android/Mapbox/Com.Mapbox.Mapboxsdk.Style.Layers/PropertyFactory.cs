// Stand-in for PropertyFactory of the map SDK: makes the named text properties of a symbol layer.
using Com.Mapbox.Mapboxsdk.Style.Expressions;

namespace Com.Mapbox.Mapboxsdk.Style.Layers
{
    /// <summary>
    /// These factories return plain PropertyValue objects, where the SDK makes LayoutPropertyValue
    /// or PaintPropertyValue subclasses.
    /// </summary>
    public static class PropertyFactory
    {
        public static PropertyValue TextField(Expression value) => new PropertyValue("text-field", value);

        public static PropertyValue TextSize(Java.Lang.Float value) => new PropertyValue("text-size", value);

        public static PropertyValue TextFont(string[] value) => new PropertyValue("text-font", value);

        public static PropertyValue TextVariableAnchor(string[] value) => new PropertyValue("text-variable-anchor", value);

        public static PropertyValue TextColor(Android.Graphics.Color value) => new PropertyValue("text-color", value);

        public static PropertyValue TextJustify(string value) => new PropertyValue("text-justify", value);

        public static PropertyValue TextRadialOffset(Java.Lang.Float value) => new PropertyValue("text-radial-offset", value);
    }
}
