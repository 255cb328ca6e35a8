// Stand-in for AndroidX.Core.App.NotificationCompat of Xamarin.AndroidX.Core: a builder that keeps what is set and builds the notification the tray shows.
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace AndroidX.Core.App
{
    public partial class NotificationCompat : Java.Lang.Object
    {
        public const string ExtraBigText = "android.bigText";

        public partial class Action : Java.Lang.Object
        {
            public Action(int icon, string title, PendingIntent intent)
            {
                Icon = icon;
                Title = title;
                ActionIntent = intent;
            }

            public int Icon { get; }
            public string Title { get; }
            public PendingIntent ActionIntent { get; }
        }

        public abstract partial class Style : Java.Lang.Object
        {
        }

        public partial class BigTextStyle : Style
        {
            public string Text { get; private set; }

            public BigTextStyle BigText(string cs)
            {
                Text = cs;
                return this;
            }
        }

        public partial class Builder : Java.Lang.Object
        {
            public Builder(Context context, string channelId = null) { ChannelId = channelId; }

            public string ChannelId { get; }
            public string ContentTitle { get; private set; }
            public string ContentText { get; private set; }
            public Style NotificationStyle { get; private set; }
            public int SmallIcon { get; private set; }
            public PendingIntent ContentIntent { get; private set; }
            public bool AutoCancel { get; private set; }
            public Android.Net.Uri Sound { get; private set; }
            public List<Action> Actions { get; } = new List<Action>();

            public Builder SetContentTitle(string title) { ContentTitle = title; return this; }
            public Builder SetContentText(string text) { ContentText = text; return this; }
            public Builder SetStyle(Style style) { NotificationStyle = style; return this; }
            public Builder SetSmallIcon(int icon) { SmallIcon = icon; return this; }
            public Builder SetContentIntent(PendingIntent intent) { ContentIntent = intent; return this; }
            public Builder SetAutoCancel(bool autoCancel) { AutoCancel = autoCancel; return this; }
            public Builder SetSound(Android.Net.Uri sound) { Sound = sound; return this; }
            public Builder AddAction(Action action) { Actions.Add(action); return this; }

            /// <summary>
            /// Only the content intent, the actions, the title, the text and the big text reach the
            /// notification. The small icon, auto-cancel, sound and channel stay on the builder,
            /// whereas the library's builder also sets them on the notification.
            /// </summary>
            public Notification Build()
            {
                var n = new Notification { ContentIntent = ContentIntent, Actions = Actions.ConvertAll(a => new Notification.Action(a.Icon, a.Title, a.ActionIntent)).ToArray() };
                n.Extras.PutString(Notification.ExtraTitle, ContentTitle);
                n.Extras.PutString(Notification.ExtraText, ContentText);
                if (NotificationStyle is BigTextStyle big) n.Extras.PutString(ExtraBigText, big.Text);
                return n;
            }
        }
    }
}
