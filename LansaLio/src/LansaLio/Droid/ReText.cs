using System;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;

namespace LansaLio.TextUtils
{
    /// <summary>
    /// A row's HTML as styled text for a TextView: links call HandleClick with their href instead
    /// of opening themselves, and FontSize (dp) and Font apply to the whole text. The text is built
    /// when FormattedText is read, so the size, font and handler set before that all count.
    /// </summary>
    public class ReText
    {
        readonly string html;

        public int FontSize { get; set; }

        public Typeface Font { get; set; }

        public event Action<string> HandleClick;

        public ReText(string html)
        {
            this.html = html ?? "";
        }

        public ISpanned FormattedText
        {
            get
            {
                var text = new SpannableStringBuilder(Html.FromHtml(html, FromHtmlOptions.ModeLegacy));
                foreach (URLSpan link in text.GetSpans(0, text.Length(), Java.Lang.Class.FromType(typeof(URLSpan))))
                {
                    var start = text.GetSpanStart(link);
                    var end = text.GetSpanEnd(link);
                    text.RemoveSpan(link);
                    text.SetSpan(new LinkSpan(this, link.URL), start, end, SpanTypes.ExclusiveExclusive);
                }
                if (FontSize > 0)
                {
                    text.SetSpan(new AbsoluteSizeSpan(FontSize, true), 0, text.Length(), SpanTypes.InclusiveInclusive);
                }
                if (Font != null)
                {
                    text.SetSpan(new TypefaceSpan(Font), 0, text.Length(), SpanTypes.InclusiveInclusive);
                }
                return text;
            }
        }

        class LinkSpan : ClickableSpan
        {
            readonly ReText owner;
            readonly string href;

            public LinkSpan(ReText owner, string href)
            {
                this.owner = owner;
                this.href = href;
            }

            public override void OnClick(View widget)
            {
                owner.HandleClick?.Invoke(href);
            }
        }
    }
}
