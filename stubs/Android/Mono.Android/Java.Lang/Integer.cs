// Stand-in for Java.Lang.Integer of Mono.Android (a boxed Java int).
namespace Java.Lang
{
	public sealed partial class Integer : Java.Lang.Object
	{
	}
}
