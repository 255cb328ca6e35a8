// Stand-in for Android.Runtime.IJavaObject of Mono.Android: an object with a Java peer handle.
using System;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}
