// Stand-in for Android.Text.FromHtmlOptions of Mono.Android: how Html.FromHtml separates blocks (legacy: a blank line).
namespace Android.Text
{
    public enum FromHtmlOptions
    {
        ModeLegacy = 0
    }
}
