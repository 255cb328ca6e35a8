// Stand-in for Java.Util.Calendar of Mono.Android: a local date and time whose fields can be read and set.
using System;

namespace Java.Util
{
    public class Calendar : Java.Lang.Object
    {
        DateTime time = DateTime.Now;

        public static Calendar Instance => new Calendar();

        public Date Time => new Date(new DateTimeOffset(time).ToUnixTimeMilliseconds());

        public int Get(CalendarField field) => field == CalendarField.HourOfDay ? time.Hour : time.Minute;

        public void Set(CalendarField field, int value) =>
            time = field == CalendarField.HourOfDay ? time.AddHours(value - time.Hour) : time.AddMinutes(value - time.Minute);
    }
}
