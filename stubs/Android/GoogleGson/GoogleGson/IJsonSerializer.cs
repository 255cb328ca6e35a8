// Stand-in for GoogleGson.IJsonSerializer of the GoogleGson binding.
namespace GoogleGson
{
	public partial interface IJsonSerializer : Android.Runtime.IJavaObject
	{
	}
}
