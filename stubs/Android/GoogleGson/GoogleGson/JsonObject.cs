// Stand-in for GoogleGson.JsonObject of the GoogleGson binding.
namespace GoogleGson
{
	public sealed partial class JsonObject : JsonElement
	{
	}
}
