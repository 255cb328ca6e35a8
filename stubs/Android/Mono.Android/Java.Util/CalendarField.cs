// Stand-in for Java.Util.CalendarField of Mono.Android.
namespace Java.Util
{
    public enum CalendarField
    {
        HourOfDay = 11,
        Minute = 12
    }
}
