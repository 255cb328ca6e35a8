// Stand-in for Android.Widget.CheckBox of Mono.Android: a compound button.
using Android.Content;

namespace Android.Widget
{
    public partial class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
    }
}
