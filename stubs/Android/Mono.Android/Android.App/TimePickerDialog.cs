// Stand-in for Android.App.TimePickerDialog of Mono.Android: a dialog with Hour and Minute fields holding the time given; OK hands what they hold to the app's callback.
using System;
using Android.Content;
using Android.Widget;

namespace Android.App
{
    public class TimePickerDialog : AlertDialog
    {
        public TimePickerDialog(Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : base(context)
        {
            SetFields(new LinearLayout(context), new[] { "Hour", "Minute" }, new[] { hourOfDay, minute }, v => callBack?.Invoke(this, new TimeSetEventArgs(v[0], v[1])));
        }

        public class TimeSetEventArgs : EventArgs
        {
            public TimeSetEventArgs(int hourOfDay, int minute)
            {
                HourOfDay = hourOfDay;
                Minute = minute;
            }

            public int HourOfDay { get; }

            public int Minute { get; }
        }
    }
}
