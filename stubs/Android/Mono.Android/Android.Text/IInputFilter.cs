// Stand-in for Android.Text.IInputFilter of Mono.Android: changes or refuses text going into a field.
namespace Android.Text
{
    public interface IInputFilter
    {
        /// <summary>What goes in instead of source[start..end] replacing dest[dstart..dend]; null keeps it.</summary>
        Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }
}
