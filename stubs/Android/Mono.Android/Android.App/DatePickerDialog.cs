// Stand-in for Android.App.DatePickerDialog of Mono.Android: a dialog that hands the chosen date to the app's callback.
using System;
using Android.Content;

namespace Android.App
{
    public class DatePickerDialog : AlertDialog
    {
        readonly EventHandler<DateSetEventArgs> callback;

        // monthOfYear counts from 0, as in Java.
        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            callback = callBack;
            Date = new DateTime(year, monthOfYear + 1, dayOfMonth);
            DatePicker = new Android.Widget.DatePicker(context);
        }

        public Android.Widget.DatePicker DatePicker { get; }

        public DateTime Date { get; }

        /// <summary>The user picks a date and taps OK.</summary>
        public void Set(DateTime date)
        {
            callback?.Invoke(this, new DateSetEventArgs(date));
            Dismiss();
        }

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
