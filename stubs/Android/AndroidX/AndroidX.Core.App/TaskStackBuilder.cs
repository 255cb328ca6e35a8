// Stand-in for AndroidX.Core.App.TaskStackBuilder of Xamarin.AndroidX.Core: gathers the intents of a back stack into one pending intent that opens the top one.
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace AndroidX.Core.App
{
    public partial class TaskStackBuilder : Java.Lang.Object
    {
        readonly Context context;
        readonly List<Intent> intents = new List<Intent>();

        TaskStackBuilder(Context context) { this.context = context; }

        public static TaskStackBuilder Create(Context context) => new TaskStackBuilder(context);

        // The parent chain comes from manifest meta-data that the app does not declare, so none is added.
        public TaskStackBuilder AddParentStack(Java.Lang.Class sourceActivityClass) => this;

        public TaskStackBuilder AddNextIntent(Intent nextIntent)
        {
            intents.Add(nextIntent);
            return this;
        }

        // Opening it starts the last intent, the top of the stack, in a task of its own: the first intent clears the task.
        public PendingIntent GetPendingIntent(int requestCode, int flags)
        {
            intents[0].AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            return PendingIntent.GetActivity(context, requestCode, intents[^1], (PendingIntentFlags)flags);
        }
    }
}
