// Stand-in for Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue of the Mapbox map SDK: the base of the map binding's paint and layout values; a style property's name and value (PropertyFactory makes them).
namespace Com.Mapbox.Mapboxsdk.Style.Layers
{
	public partial class PropertyValue : Java.Lang.Object
	{
		protected PropertyValue(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		internal PropertyValue(string name, object value)
		{
			Name = name;
			Value = value;
		}

		public string Name { get; }

		public object Value { get; }
	}
}
