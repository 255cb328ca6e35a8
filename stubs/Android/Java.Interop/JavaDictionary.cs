// Stand-in for Android.Runtime.JavaDictionary<K,V> of Mono.Android: the bridge between IDictionary and java.util.Map.
// There is no JVM: a map from Java is null and a map handed to Java has no reference.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public class JavaDictionary<K, V> : Java.Lang.Object
	{
		public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

		public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => IntPtr.Zero;
	}
}
