// Stand-in for Android.Widget.DatePicker of Mono.Android: the date picker of a date dialog, holding its earliest date and the dialog's fields.
using Android.Content;

namespace Android.Widget
{
    public partial class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) { }

        public long MinDate { get; set; }
    }
}
