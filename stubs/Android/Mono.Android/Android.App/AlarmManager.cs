// Stand-in for Android.App.AlarmManager of Mono.Android: records alarms; the host's loop sends a due alarm's intent.
using System.Collections.Generic;

namespace Android.App
{
    public class AlarmManager : Java.Lang.Object
    {
        /// <summary>Alarms set, with their trigger time on the clock their type names.</summary>
        public List<(AlarmType Type, long TriggerAtMillis, PendingIntent Operation)> Alarms { get; } = new List<(AlarmType, long, PendingIntent)>();

        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation)
        {
            lock (Alarms) {
                Alarms.Add((type, triggerAtMillis, operation));
            }
        }
    }
}
