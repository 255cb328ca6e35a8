// Stand-in for Android.Text.TextChangedEventArgs of Mono.Android: a text view's text changed.
using System;

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
    }
}
