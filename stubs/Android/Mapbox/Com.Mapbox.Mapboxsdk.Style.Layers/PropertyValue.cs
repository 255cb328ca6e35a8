// Stand-in for Com.Mapbox.Mapboxsdk.Style.Layers.PropertyValue of the Mapbox map SDK: the base of 005's paint and layout values.
namespace Com.Mapbox.Mapboxsdk.Style.Layers
{
	public partial class PropertyValue : Java.Lang.Object
	{
		protected PropertyValue(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
