// Stand-in for Java.Util.Hashtable of Mono.Android.
namespace Java.Util
{
	public partial class Hashtable : Java.Lang.Object
	{
	}
}
