// Stand-in for Android.Widget.Switch of Mono.Android: a compound button.
using Android.Content;

namespace Android.Widget
{
    public partial class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
    }
}
