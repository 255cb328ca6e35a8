// Stand-in for Java.Text.SimpleDateFormat of Mono.Android: formats a date by a Java pattern (its letters as in .NET, "a" being AM/PM) in a locale.
using System.Globalization;

namespace Java.Text
{
    public class SimpleDateFormat : DateFormat
    {
        readonly string pattern;
        readonly CultureInfo culture;

        public SimpleDateFormat(string pattern, Java.Util.Locale locale)
        {
            this.pattern = pattern.Replace("a", "tt");
            culture = new CultureInfo(locale.ToString().Replace('_', '-'));
        }

        public override string Format(Java.Util.Date date) => date.ToDateTime().ToString(pattern, culture);
    }
}
