// Stand-in for GoogleGson.Stream.JsonReader of the GoogleGson binding.
namespace GoogleGson.Stream
{
	public partial class JsonReader : Java.Lang.Object
	{
	}
}
