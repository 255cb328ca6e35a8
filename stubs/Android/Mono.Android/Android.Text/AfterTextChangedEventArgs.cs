// Stand-in for Android.Text.AfterTextChangedEventArgs of Mono.Android: a text view's text has changed.
using System;

namespace Android.Text
{
    public class AfterTextChangedEventArgs : EventArgs
    {
    }
}
