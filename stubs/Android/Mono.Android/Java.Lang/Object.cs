// Stand-in for Java.Lang.Object of Mono.Android: the Class and the conversions to and from .NET values that the app uses.
namespace Java.Lang
{
    public partial class Object
    {
        public Class Class => Class.FromType(GetType());

        public static implicit operator Object(string value) => value == null ? null : new String(value);

        public static implicit operator Object(int value) => new Integer(value);

        public static explicit operator int(Object value) => ((Integer)value).IntValue();
    }
}
