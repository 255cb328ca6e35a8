// Stand-in for Android.Widget.AutoCompleteTextView of Mono.Android: an edit text holding its suggestion adapter; no drop-down is drawn.
using System;
using Android.Content;

namespace Android.Widget
{
    public partial class AutoCompleteTextView : EditText
    {
        public AutoCompleteTextView(Context context) : base(context) { }

        public IListAdapter Adapter { get; set; }

        // No drop-down is shown, so no suggestion is ever being filled in.
        public bool IsPerformingCompletion => false;

        public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;

        public void ShowDropDown() { }
    }
}
