// Stand-in for Java.Lang.Long of Mono.Android (a boxed Java long).
namespace Java.Lang
{
	public sealed partial class Long : Java.Lang.Object
	{
	}
}
