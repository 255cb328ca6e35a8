// Stand-in for Java.Text.DateFormat of Mono.Android: formats a date.
namespace Java.Text
{
    public abstract class DateFormat : Java.Lang.Object
    {
        public abstract string Format(Java.Util.Date date);
    }
}
