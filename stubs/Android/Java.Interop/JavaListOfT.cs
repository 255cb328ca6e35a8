// Stand-in for Android.Runtime.JavaList<T> of Mono.Android: the bridge between IList<T> and java.util.List.
// There is no JVM: a list from Java is null and a list handed to Java has no reference.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public class JavaList<T> : Java.Lang.Object
	{
		public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

		public static IntPtr ToLocalJniHandle(IList<T> items) => IntPtr.Zero;
	}
}
