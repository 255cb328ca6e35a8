// Stand-in for Android.Widget.ShowDividers of Mono.Android: where a linear layout draws dividers.
namespace Android.Widget
{
    public enum ShowDividers
    {
        None = 0
    }
}
