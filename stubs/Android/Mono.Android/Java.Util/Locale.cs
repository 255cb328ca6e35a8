// Stand-in for Java.Util.Locale of Mono.Android: a language tag and its parts, read from the tag.
namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        readonly string tag;

        public Locale(string language)
        {
            tag = language ?? "";
        }

        public Locale(string language, string country) : this(language + "-" + country)
        {
        }

        public static Locale ForLanguageTag(string languageTag) => new Locale(languageTag);

        public static Locale Us => new Locale("en-US");

        public string Language => tag.Split('-', '_')[0];

        public override string ToString() => tag.Replace('-', '_');
    }
}
