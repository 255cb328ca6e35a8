// Stand-in for Java.Lang.String of Mono.Android: a .NET string as a Java object.
namespace Java.Lang
{
    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String() : this("") { }

        public String(string value)
        {
            this.value = value;
        }

        public char CharAt(int index) => value[index];

        public int Length() => value.Length;

        public ICharSequence SubSequenceFormatted(int start, int end) => new String(value.Substring(start, end - start));

        public override string ToString() => value;
    }
}
