// Stand-in for Google.Android.Material.TextField.TextInputEditText of Xamarin.Google.Android.Material: the text field inside a TextInputLayout.
using Android.Content;
using Android.Widget;

namespace Google.Android.Material.TextField
{
    public partial class TextInputEditText : EditText
    {
        public TextInputEditText(Context context) : base(context) { }
    }
}
