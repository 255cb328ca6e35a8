// Stand-in for Android.Widget.EditText of Mono.Android: a text view the user types into.
using Android.Content;

namespace Android.Widget
{
    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }
}
