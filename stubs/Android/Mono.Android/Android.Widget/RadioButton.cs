// Stand-in for Android.Widget.RadioButton of Mono.Android: a compound button that a tap checks but never unchecks.
using Android.Content;

namespace Android.Widget
{
    public partial class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }

        public override void Toggle()
        {
            if (!Checked) {
                Checked = true;
            }
        }
    }
}
