// Stand-in for Android.OS.IParcelableCreator of Mono.Android.
namespace Android.OS
{
	public partial interface IParcelableCreator : Android.Runtime.IJavaObject
	{
	}
}
