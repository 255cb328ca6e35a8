// Stand-in for Java.Lang.Reflect.Field of Mono.Android: a Java field; reading it would go into Java, so it gives the default.
namespace Java.Lang.Reflect
{
    public sealed class Field : Java.Lang.Object
    {
        public int GetInt(Java.Lang.Object obj) => 0;
    }
}
