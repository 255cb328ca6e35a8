// Stand-in for Android.Content.ActivityFlags of Mono.Android: how a started activity joins the task.
using System;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x8000,
        ClearTop = 0x4000000,
        NewTask = 0x10000000
    }
}
