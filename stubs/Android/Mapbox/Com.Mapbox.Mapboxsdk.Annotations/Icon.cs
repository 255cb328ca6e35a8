// Stand-in for Com.Mapbox.Mapboxsdk.Annotations.Icon of the Mapbox map SDK: a marker image (IconFactory makes them).
namespace Com.Mapbox.Mapboxsdk.Annotations
{
	public partial class Icon : Java.Lang.Object
	{
		internal Icon(string id, Android.Graphics.Bitmap bitmap)
		{
			Id = id;
			Bitmap = bitmap;
		}

		public string Id { get; }

		public Android.Graphics.Bitmap Bitmap { get; }
	}
}
