// Stand-in for Java.IO.ISerializable of Mono.Android (a marker interface).
namespace Java.IO
{
	public partial interface ISerializable : Android.Runtime.IJavaObject
	{
	}
}
