// Stand-in for Android.App.PendingIntentFlags of Mono.Android.
using System;

namespace Android.App
{
    [Flags]
    public enum PendingIntentFlags
    {
        Immutable = 0x4000000,
        UpdateCurrent = 0x8000000
    }
}
