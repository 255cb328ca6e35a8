// Stand-in for Android.Text.Html of Mono.Android: HTML to spanned text, as Android's legacy mode gives it: tags dropped, entities decoded, white space collapsed, <br> a line break, blocks apart by a blank line, links as URLSpans.
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Android.Text.Style;

namespace Android.Text
{
    public static class Html
    {
        static readonly Regex Token = new Regex(@"<!--.*?-->|<(/?)([a-zA-Z][a-zA-Z0-9]*)([^>]*)>|[^<]+|<", RegexOptions.Singleline);
        static readonly Regex Href = new Regex(@"href\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]*))", RegexOptions.IgnoreCase);
        static readonly HashSet<string> Blocks = new HashSet<string> { "p", "div", "ul", "ol", "li", "blockquote", "h1", "h2", "h3", "h4", "h5", "h6" };

        public static ISpanned FromHtml(string source) => FromHtml(source, FromHtmlOptions.ModeLegacy);

        /// <summary>
        /// flags is never read, so every call works as legacy mode; Android's compact modes part
        /// blocks by a single line break.
        /// </summary>
        public static ISpanned FromHtml(string source, FromHtmlOptions flags)
        {
            var text = new StringBuilder();
            var open = new Stack<(int Start, string Href)>();
            var links = new List<(int Start, int End, string Href)>();
            foreach (Match m in Token.Matches(source ?? "")) {
                var tag = m.Groups[2].Value.ToLowerInvariant();
                if (m.Value.StartsWith("<!--")) {
                    continue;
                }
                if (!m.Groups[2].Success) {
                    foreach (var c in WebUtility.HtmlDecode(m.Value)) {
                        var space = c == ' ' || c == '\n' || c == '\r' || c == '\t';
                        if (!space) {
                            text.Append(c);
                        } else if (text.Length > 0 && text[text.Length - 1] != ' ' && text[text.Length - 1] != '\n') {
                            text.Append(' ');
                        }
                    }
                } else if (tag == "br") {
                    text.Append('\n');
                } else if (Blocks.Contains(tag)) {
                    for (int n = text.Length == 0 ? 2 : Newlines(text); n < 2; n++) {
                        text.Append('\n');
                    }
                } else if (tag == "a" && m.Groups[1].Length == 0) {
                    var href = Href.Match(m.Groups[3].Value);
                    open.Push((text.Length, href.Success ? WebUtility.HtmlDecode(href.Groups[1].Value + href.Groups[2].Value + href.Groups[3].Value) : null));
                } else if (tag == "a" && open.Count > 0) {
                    var (start, link) = open.Pop();
                    links.Add((start, text.Length, link));
                }
            }
            // Only links become spans; Android's legacy mode also styles b, i, u, font and
            // headings, whose tags are dropped here with the text kept.
            var spanned = new SpannableString(text.ToString());
            foreach (var (start, end, href) in links) {
                if (href != null) {
                    spanned.SetSpan(new URLSpan(href), start, end, SpanTypes.ExclusiveExclusive);
                }
            }
            return spanned;
        }

        static int Newlines(StringBuilder text)
        {
            int n = 0;
            while (n < text.Length && text[text.Length - 1 - n] == '\n') {
                n++;
            }
            return n;
        }
    }
}
