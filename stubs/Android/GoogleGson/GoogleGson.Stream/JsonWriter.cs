// Stand-in for GoogleGson.Stream.JsonWriter of the GoogleGson binding.
namespace GoogleGson.Stream
{
	public partial class JsonWriter : Java.Lang.Object
	{
	}
}
