// Stand-in for Android.Text.Style.ClickableSpan of Mono.Android: a span that acts when its text is tapped.
using Android.Views;

namespace Android.Text.Style
{
    public abstract partial class ClickableSpan : Java.Lang.Object
    {
        public abstract void OnClick(View widget);
    }
}
