// Stand-in for Java.Lang.Throwable of Mono.Android: a Java error, thrown and caught as a .NET exception (no Java peer here).
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Throwable : System.Exception, IJavaObject
    {
        public Throwable() { }

        public Throwable(string message) : base(message) { }

        public IntPtr Handle { get; protected set; }

        public string LocalizedMessage => Message;

        public void Dispose() { }
    }
}
