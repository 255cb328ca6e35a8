// Stand-in for Java.Lang.Reflect.Method of Mono.Android: a Java method; invoking it would go into Java, so it gives the default.
namespace Java.Lang.Reflect
{
    public sealed class Method : Java.Lang.Object
    {
        public Java.Lang.Object Invoke(Java.Lang.Object receiver, params Java.Lang.Object[] args) => null;
    }
}
