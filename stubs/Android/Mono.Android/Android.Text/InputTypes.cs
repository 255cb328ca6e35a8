// Stand-in for Android.Text.InputTypes of Mono.Android: the kind of text a field takes (Null: no keyboard).
using System;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1
    }
}
