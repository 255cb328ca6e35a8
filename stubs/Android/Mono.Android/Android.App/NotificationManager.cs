// Stand-in for Android.App.NotificationManager of Mono.Android: keeps the posted notifications by id, as the tray does.
using System.Collections.Generic;

namespace Android.App
{
    public class NotificationManager : Java.Lang.Object
    {
        /// <summary>Notifications in the tray, by id; a later one with the same id replaces the earlier.</summary>
        public Dictionary<int, Notification> Active { get; } = new Dictionary<int, Notification>();

        public void Notify(int id, Notification notification)
        {
            lock (Active) {
                Active[id] = notification;
            }
        }

        public Dictionary<string, NotificationChannel> Channels { get; } = new Dictionary<string, NotificationChannel>();

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            lock (Channels) {
                Channels[channel.Id] = channel;
            }
        }

        public void CancelAll()
        {
            lock (Active) {
                Active.Clear();
            }
        }
    }
}
