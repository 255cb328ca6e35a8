// Stand-in for Android.App.Notification of Mono.Android: what a built notification shows and opens, and its action buttons.
using Android.OS;

namespace Android.App
{
    public class Notification : Java.Lang.Object
    {
        public const string ExtraTitle = "android.title";
        public const string ExtraText = "android.text";

        /// <summary>Title and text under ExtraTitle and ExtraText.</summary>
        public Bundle Extras { get; set; } = new Bundle();

        public PendingIntent ContentIntent { get; set; }

        public Action[] Actions { get; set; }

        /// <summary>A button of the notification: its icon, text and what it opens.</summary>
        public class Action : Java.Lang.Object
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
    }
}
