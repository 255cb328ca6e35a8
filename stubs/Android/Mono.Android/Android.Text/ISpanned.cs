// Stand-in for Android.Text.ISpanned of Mono.Android: text with markup objects (spans) over ranges of it.
namespace Android.Text
{
    public interface ISpanned : Java.Lang.ICharSequence
    {
        Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type);

        int GetSpanStart(Java.Lang.Object tag);

        int GetSpanEnd(Java.Lang.Object tag);
    }
}
