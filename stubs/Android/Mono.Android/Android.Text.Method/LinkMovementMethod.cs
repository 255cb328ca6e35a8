// Stand-in for Android.Text.Method.LinkMovementMethod of Mono.Android: the movement method by which a tap on a text view's ClickableSpan runs it.
namespace Android.Text.Method
{
    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}
