// Stand-in for Android.Content.DialogButtonType of Mono.Android.
namespace Android.Content
{
    public enum DialogButtonType
    {
        Neutral = -3,
        Negative = -2,
        Positive = -1
    }
}
