// Stand-in for Android.App.TimePickerDialog of Mono.Android: a dialog that hands the chosen time to the app's callback.
using System;
using Android.Content;

namespace Android.App
{
    public class TimePickerDialog : AlertDialog
    {
        readonly EventHandler<TimeSetEventArgs> callback;

        public TimePickerDialog(Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : base(context)
        {
            callback = callBack;
            HourOfDay = hourOfDay;
            Minute = minute;
        }

        public int HourOfDay { get; }

        public int Minute { get; }

        /// <summary>The user picks a time and taps OK.</summary>
        public void Set(int hourOfDay, int minute)
        {
            callback?.Invoke(this, new TimeSetEventArgs(hourOfDay, minute));
            Dismiss();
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
