// Stand-in for Android.Widget.Toast of Mono.Android: a short message; the ones shown are recorded in Shown, for the screen print and tests.
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class Toast : Java.Lang.Object
    {
        public static readonly List<Toast> Shown = new List<Toast>();

        Toast(string text, ToastLength duration)
        {
            Text = text;
            Duration = duration;
        }

        public string Text { get; }

        public ToastLength Duration { get; }

        public GravityFlags Gravity { get; private set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text, duration);

        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) => Gravity = gravity;

        public void Show()
        {
            lock (Shown) {
                Shown.Add(this);
            }
        }
    }
}
