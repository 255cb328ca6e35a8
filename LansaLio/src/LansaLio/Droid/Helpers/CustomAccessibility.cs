/*
 * Adds two accessibility helpers for Android views. One is a delegate that makes its host read as
 * not checkable and speak an edit text's current content followed by a type word. The other is a
 * static method that sends a spoken announcement through the system accessibility manager.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Accessibility;
using Android.Widget;
using Java.Lang;

namespace LansaLio.Droid.Helpers
{
    public class CustomAccessibility: View.AccessibilityDelegate
    {
        private string Type;
        private EditText EditText;
        public CustomAccessibility(string type, EditText editText)
        {
            EditText = editText;
            Type = type;
        }

        /// <summary>
        /// The label is built each time node info is requested, so it always reflects what the edit
        /// text holds at that moment. For example, text "12" with type "Quantity" is read as "12
        /// Quantity".
        /// </summary>
        public override void OnInitializeAccessibilityNodeInfo(View host, AccessibilityNodeInfo info)
        {
            base.OnInitializeAccessibilityNodeInfo(host, info);
            info.Checkable = false;
            info.Text = EditText.Text + " " + Type;
        }


        public static void PronounceAccessibilityLabel(string ClassName, string text)
        {
            AccessibilityManager manager = (AccessibilityManager)Application.Context.GetSystemService(
                Context.AccessibilityService);
                        
            // When accessibility is off, the method does nothing and no event is built or sent.
            if (manager.IsEnabled)
            {
                AccessibilityEvent e = AccessibilityEvent.Obtain();
                e.EventType = EventTypes.Announcement;
                e.ClassName = ClassName;
                e.PackageName = Application.Context.PackageName;
                e.Text.Add(new Java.Lang.String(text));
                manager.SendAccessibilityEvent(e);
            }
        }
    }
}
