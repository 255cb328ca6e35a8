// Stand-in for Android.Content.DialogClickEventArgs of Mono.Android: which button (a DialogButtonType) or item was tapped.
using System;

namespace Android.Content
{
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}
