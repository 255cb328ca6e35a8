// Stand-in for Android.Views.GravityFlags of Mono.Android: where a view or its content is placed.
using System;

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        Top = 48,
        Bottom = 80,
        CenterVertical = 16,
        CenterHorizontal = 1,
        Center = 17,
        Start = 8388611
    }
}
