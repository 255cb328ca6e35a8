// Stand-in for Java.Lang.Float of Mono.Android: a boxed float.
namespace Java.Lang
{
    public sealed partial class Float : Object
    {
        readonly float value;

        public Float(float value)
        {
            this.value = value;
        }

        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
