// Stand-in for Android.Views.SoftInput of Mono.Android: how a window meets the on-screen keyboard.
using System;

namespace Android.Views
{
    [Flags]
    public enum SoftInput
    {
        StateHidden = 2,
        AdjustResize = 16,
        AdjustPan = 32
    }
}
