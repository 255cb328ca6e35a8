// Stand-in for Google.Android.Material.TextField.TextInputLayout of Xamarin.Google.Android.Material: a layout around a text field, holding the error it shows.
using Android.Content;
using Android.Widget;

namespace Google.Android.Material.TextField
{
    public partial class TextInputLayout : LinearLayout
    {
        public TextInputLayout(Context context) : base(context) { }

        public string Error { get; set; }
    }
}
