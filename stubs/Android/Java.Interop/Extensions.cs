// Stand-in for Android.Runtime.Extensions of Mono.Android: JavaCast, here a plain managed cast (no JVM).
namespace Android.Runtime
{
	public static class Extensions
	{
		public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
		{
			return instance as TResult;
		}
	}
}
