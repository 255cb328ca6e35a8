// Stand-in for Android.Views.Accessibility.AccessibilityEvent of Mono.Android: an event for a screen reader.
using System.Collections.Generic;
using Java.Lang;

namespace Android.Views.Accessibility
{
    public class AccessibilityEvent : Object
    {
        public static AccessibilityEvent Obtain() => new AccessibilityEvent();

        public EventTypes EventType { get; set; }

        public string ClassName { get; set; }

        public string PackageName { get; set; }

        public IList<ICharSequence> Text { get; } = new List<ICharSequence>();
    }
}
