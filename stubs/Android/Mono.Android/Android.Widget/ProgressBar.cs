// Stand-in for Android.Widget.ProgressBar of Mono.Android: a busy indicator, shown or hidden.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
    }
}
