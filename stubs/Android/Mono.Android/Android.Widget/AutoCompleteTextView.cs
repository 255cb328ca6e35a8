// Stand-in for Android.Widget.AutoCompleteTextView of Mono.Android: an edit text with a drop-down of its adapter's suggestions, shown and picked as Android does.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class AutoCompleteTextView : EditText
    {
        IListAdapter adapter;

        /// <summary>The drop-down's list (Android's popup window); visible while it shows.</summary>
        internal readonly ListView DropDown;

        public AutoCompleteTextView(Context context) : base(context)
        {
            DropDown = new ListView(context) { Visibility = ViewStates.Gone };
            DropDown.ItemClick += (s, e) => {
                // Picking a suggestion puts its text in the field (no new filtering), closes the drop-down and tells the listener.
                IsPerformingCompletion = true;
                Text = adapter.GetItem(e.Position)?.ToString();
                IsPerformingCompletion = false;
                DismissDropDown();
                ItemClick?.Invoke(this, e);
            };
            AfterTextChanged += (s, e) => {
                if (!IsPerformingCompletion && Text.Length < Threshold) {
                    DismissDropDown();
                }
            };
        }

        public IListAdapter Adapter
        {
            get => adapter;
            set {
                if (adapter is BaseAdapter old) {
                    old.DataSetChanged -= Update;
                }
                adapter = DropDown.Adapter = value;
                if (adapter is BaseAdapter changing) {
                    changing.DataSetChanged += Update;
                }
            }
        }

        // Android's default: suggestions show from the second character typed.
        const int Threshold = 2;

        public bool IsPerformingCompletion { get; private set; }

        public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;

        public void ShowDropDown() => DropDown.Visibility = ViewStates.Visible;

        void DismissDropDown() => DropDown.Visibility = ViewStates.Gone;

        // As Android's popup data set observer: new suggestions show the drop-down while the field has the focus and enough text; none close it.
        void Update()
        {
            if (adapter.Count == 0 || Text.Length < Threshold) {
                DismissDropDown();
            } else if (IsFocused) {
                ShowDropDown();
            }
        }
    }
}
