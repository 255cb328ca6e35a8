// Stand-in for GoogleGson.IJsonSerializationContext of the GoogleGson binding.
namespace GoogleGson
{
	public partial interface IJsonSerializationContext : Android.Runtime.IJavaObject
	{
	}
}
