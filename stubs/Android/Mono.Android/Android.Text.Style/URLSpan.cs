// Stand-in for Android.Text.Style.URLSpan of Mono.Android: a link; tapped, it opens its URL (an ACTION_VIEW intent).
using Android.Content;
using Android.Views;

namespace Android.Text.Style
{
    public partial class URLSpan : ClickableSpan
    {
        public URLSpan(string url)
        {
            URL = url;
        }

        public string URL { get; }

        public override void OnClick(View widget) => widget.Context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(URL)));
    }
}
