// Stand-in for Org.Json.JSONArray of Mono.Android.
namespace Org.Json
{
	public partial class JSONArray : Java.Lang.Object
	{
	}
}
