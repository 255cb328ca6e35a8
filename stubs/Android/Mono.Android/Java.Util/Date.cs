// Stand-in for Java.Util.Date of Mono.Android.
namespace Java.Util
{
	public partial class Date : Java.Lang.Object
	{
	}
}
