// Stand-in for Android.Views.Accessibility.AccessibilityManager of Mono.Android: the "accessibility" service; no screen reader is on.
namespace Android.Views.Accessibility
{
    public class AccessibilityManager : Java.Lang.Object
    {
        public bool IsEnabled => false;

        public void SendAccessibilityEvent(AccessibilityEvent e) { }
    }
}
