// Stand-in for Java.Lang.Double of Mono.Android (a boxed Java double).
namespace Java.Lang
{
	public sealed partial class Double : Java.Lang.Object
	{
	}
}
