// Stand-in for Java.Util.Concurrent.CopyOnWriteArrayList of Mono.Android.
namespace Java.Util.Concurrent
{
	public partial class CopyOnWriteArrayList : Java.Lang.Object
	{
	}
}
