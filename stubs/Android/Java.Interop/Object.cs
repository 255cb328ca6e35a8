// Stand-in for Java.Lang.Object of Mono.Android: a plain managed object, with no Java peer behind it.
using System;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public Object() { }

        public IntPtr Handle { get; protected set; }

        public void Dispose() { }
    }
}
