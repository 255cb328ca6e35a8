// Stand-in for Android.Runtime.JNINativeWrapper of Mono.Android: wraps a callback Java would call.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate(Delegate dlg) => dlg;
	}
}
