// Stand-in for Java.Lang.Throwable of Mono.Android: a .NET exception that is also a Java object (no Java peer here).
using System;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Throwable : System.Exception, IJavaObject
	{
		public IntPtr Handle { get; protected set; }

		public void Dispose() { }
	}
}
