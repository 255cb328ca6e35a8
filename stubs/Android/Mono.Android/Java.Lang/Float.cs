// Stand-in for Java.Lang.Float of Mono.Android (a boxed Java float).
namespace Java.Lang
{
	public sealed partial class Float : Java.Lang.Object
	{
	}
}
