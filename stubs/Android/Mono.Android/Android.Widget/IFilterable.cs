// Stand-in for Android.Widget.IFilterable of Mono.Android: an adapter with a filter.
namespace Android.Widget
{
    public interface IFilterable
    {
        Filter Filter { get; }
    }
}
