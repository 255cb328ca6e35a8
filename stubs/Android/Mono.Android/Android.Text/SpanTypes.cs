// Stand-in for Android.Text.SpanTypes of Mono.Android: whether a span grows with text inserted at its ends.
namespace Android.Text
{
    public enum SpanTypes
    {
        InclusiveInclusive = 18,
        ExclusiveExclusive = 33
    }
}
