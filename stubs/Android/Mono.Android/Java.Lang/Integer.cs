// Stand-in for Java.Lang.Integer of Mono.Android: a boxed int.
namespace Java.Lang
{
    public sealed partial class Integer : Object
    {
        readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public static Class Type => Class.FromType(typeof(int));

        public int IntValue() => value;

        public override string ToString() => value.ToString();
    }
}
