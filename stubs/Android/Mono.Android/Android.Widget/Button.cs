// Stand-in for Android.Widget.Button of Mono.Android: a text view to tap.
using Android.Content;

namespace Android.Widget
{
    public partial class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }
}
