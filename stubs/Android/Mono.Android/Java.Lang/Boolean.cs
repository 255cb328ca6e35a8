// Stand-in for Java.Lang.Boolean of Mono.Android (a boxed Java boolean).
namespace Java.Lang
{
	public sealed partial class Boolean : Java.Lang.Object
	{
	}
}
