// Stand-in for Android.OS.IParcelable of Mono.Android.
namespace Android.OS
{
	public partial interface IParcelable : Android.Runtime.IJavaObject
	{
	}
}
