// Stand-in for Java.Lang.Class of Mono.Android: a class by its .NET type; there are no Java classes to find by name (no JVM).
using Java.Lang.Reflect;

namespace Java.Lang
{
    public sealed class Class : Object
    {
        readonly System.Type type;

        Class(System.Type type)
        {
            this.type = type;
        }

        public static Class FromType(System.Type type) => new Class(type);

        public static Class ForName(string className) => null;

        public string Name => type.FullName;

        public Method GetMethod(string name, params Class[] parameterTypes) => null;

        public Field GetDeclaredField(string name) => null;

        public override bool Equals(object o) => o is Class c && c.type == type;

        public override int GetHashCode() => type.GetHashCode();
    }
}
