// Stand-in for Android.Views.Accessibility.AccessibilityNodeInfo of Mono.Android: what a screen reader is told about a view.
namespace Android.Views.Accessibility
{
    public class AccessibilityNodeInfo : Java.Lang.Object
    {
        public bool Checkable { get; set; }

        public string Text { get; set; }
    }
}
