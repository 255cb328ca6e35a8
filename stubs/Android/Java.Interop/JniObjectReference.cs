// Stand-in for Java.Interop.JniObjectReference of Java.Interop: a JNI reference (always null here: no JVM).
using System;

namespace Java.Interop
{
	public struct JniObjectReference
	{
		public JniObjectReference(IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}
}
