// Stand-in for Java.Lang.ICharSequence of Mono.Android: readable text.
namespace Java.Lang
{
    public interface ICharSequence
    {
        char CharAt(int index);
        int Length();
        ICharSequence SubSequenceFormatted(int start, int end);
    }
}
