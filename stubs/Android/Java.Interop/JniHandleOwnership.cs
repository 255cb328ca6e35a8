// Stand-in for Android.Runtime.JniHandleOwnership of Mono.Android: who releases a JNI reference.
namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 16,
	}
}
