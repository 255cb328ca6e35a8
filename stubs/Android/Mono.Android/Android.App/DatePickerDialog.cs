// Stand-in for Android.App.DatePickerDialog of Mono.Android: a dialog whose date picker has Year, Month (1 to 12) and Day fields holding the date given; OK hands what they hold to the app's callback.
using System;
using Android.Content;

namespace Android.App
{
    public class DatePickerDialog : AlertDialog
    {
        // monthOfYear counts from 0, as in Java.
        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            DatePicker = new Android.Widget.DatePicker(context);
            SetFields(DatePicker, new[] { "Year", "Month", "Day" }, new[] { year, monthOfYear + 1, dayOfMonth }, v => callBack?.Invoke(this, new DateSetEventArgs(new DateTime(v[0], v[1], v[2]))));
        }

        public Android.Widget.DatePicker DatePicker { get; }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DateTime date)
            {
                Date = date;
            }

            public DateTime Date { get; }
        }
    }
}
