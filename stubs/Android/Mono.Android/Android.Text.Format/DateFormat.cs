// Stand-in for Android.Text.Format.DateFormat of Mono.Android: the user's time format, 24-hour when the current culture's is.
using System.Globalization;
using Android.Content;

namespace Android.Text.Format
{
    public class DateFormat : Java.Lang.Object
    {
        public static bool Is24HourFormat(Context context) => CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern.Contains('H');

        public static Java.Text.DateFormat GetTimeFormat(Context context) =>
            new Java.Text.SimpleDateFormat(Is24HourFormat(context) ? "HH:mm" : "h:mm a", new Java.Util.Locale(CultureInfo.CurrentCulture.Name));
    }
}
