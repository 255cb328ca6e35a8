// Stand-in for Java.Lang.Character of Mono.Android.
namespace Java.Lang
{
    public sealed class Character : Object
    {
        public static bool IsWhitespace(char ch) => char.IsWhiteSpace(ch);
    }
}
