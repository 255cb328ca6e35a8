// Stand-in for Android.Views.Accessibility.EventTypes of Mono.Android: the kinds of accessibility event.
namespace Android.Views.Accessibility
{
    public enum EventTypes
    {
        Focused = 8,
        Announcement = 16384
    }
}
