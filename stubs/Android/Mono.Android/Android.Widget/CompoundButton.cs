// Stand-in for Android.Widget.CompoundButton of Mono.Android: a button holding a checked state; a tap toggles it, and a change raises CheckedChange.
using System;
using Android.Content;

namespace Android.Widget
{
    public abstract partial class CompoundButton : Button
    {
        bool isChecked;

        protected CompoundButton(Context context) : base(context) { }

        public bool Checked
        {
            get => isChecked;
            set {
                // Android skips a nested broadcast while one is running, but here a handler that
                // sets Checked raises CheckedChange again at once.
                if (isChecked != value) {
                    isChecked = value;
                    CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                }
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }
}
