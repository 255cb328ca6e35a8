// Stand-in for GoogleGson.JsonElement of the GoogleGson binding.
namespace GoogleGson
{
	public abstract partial class JsonElement : Java.Lang.Object
	{
	}
}
