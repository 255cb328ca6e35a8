// Stand-in for Android.Runtime.JavaList of Mono.Android: the bridge between IList and java.util.List.
// There is no JVM: a list handed to Java has no reference.
using System;
using System.Collections;

namespace Android.Runtime
{
	public class JavaList : Java.Lang.Object
	{
		public static IntPtr ToLocalJniHandle(IList items) => IntPtr.Zero;
	}
}
