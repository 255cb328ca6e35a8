// Stand-in for GoogleGson.TypeAdapter of the GoogleGson binding: the base of the GeoJSON type adapters.
namespace GoogleGson
{
	public abstract partial class TypeAdapter : Java.Lang.Object
	{
		protected TypeAdapter(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public abstract Java.Lang.Object Read(GoogleGson.Stream.JsonReader reader);

		public abstract void Write(GoogleGson.Stream.JsonWriter writer, Java.Lang.Object value);
	}
}
