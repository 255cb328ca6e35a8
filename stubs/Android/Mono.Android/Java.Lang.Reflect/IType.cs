// Stand-in for Java.Lang.Reflect.IType of Mono.Android.
namespace Java.Lang.Reflect
{
	public partial interface IType : Android.Runtime.IJavaObject
	{
	}
}
