// Stand-in for Android.App.AlarmManager of Mono.Android: records alarms; the UI loop sends each one's intent once its time has come.
using System.Collections.Generic;
using System.Linq;
using Android.OS;

namespace Android.App
{
    public class AlarmManager : Java.Lang.Object
    {
        /// <summary>The one the app set alarms on (Context keeps one), for the UI loop.</summary>
        internal static AlarmManager Current;

        /// <summary>Alarms set and not yet sent, with their trigger time on the clock their type names.</summary>
        public List<(AlarmType Type, long TriggerAtMillis, PendingIntent Operation)> Alarms { get; } = new List<(AlarmType, long, PendingIntent)>();

        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation)
        {
            lock (Alarms) {
                Alarms.Add((type, triggerAtMillis, operation));
            }
            Current = this;
        }

        /// <summary>Sends each alarm whose time has come (elapsed realtime: the one type the app sets), once, as Android does.</summary>
        internal void SendDue()
        {
            List<(AlarmType Type, long TriggerAtMillis, PendingIntent Operation)> due;
            lock (Alarms) {
                due = Alarms.Where(a => a.TriggerAtMillis <= SystemClock.ElapsedRealtime()).ToList();
                Alarms.RemoveAll(due.Contains);
            }
            due.ForEach(a => a.Operation.Send());
        }
    }
}
