// Stand-in for GoogleGson.Gson of the GoogleGson binding.
namespace GoogleGson
{
	public partial class Gson : Java.Lang.Object
	{
	}
}
