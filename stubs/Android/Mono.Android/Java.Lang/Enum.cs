// Stand-in for Java.Lang.Enum of Mono.Android: the base of bound Java enums.
namespace Java.Lang
{
	public abstract partial class Enum : Java.Lang.Object
	{
		protected Enum(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
