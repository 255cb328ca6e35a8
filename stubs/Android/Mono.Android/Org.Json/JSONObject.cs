// Stand-in for Org.Json.JSONObject of Mono.Android.
namespace Org.Json
{
	public partial class JSONObject : Java.Lang.Object
	{
	}
}
