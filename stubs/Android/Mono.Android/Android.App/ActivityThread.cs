// Stand-in for android.app.ActivityThread of Android: starts the activities an intent names (or whose intent filter matches it) on the UI loop, and the intent services it names and keeps the task's activity stack, running each one's lifecycle as Android does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;

namespace Android.App
{
    public static class ActivityThread
    {
        static readonly List<Activity> stack = new List<Activity>();
        static Assembly package;

        /// <summary>The task's activities, the one shown last.</summary>
        public static IReadOnlyList<Activity> Activities => stack;

        public static Activity Top => stack.LastOrDefault();

        /// <summary>The app's package (assembly) the launcher started.</summary>
        internal static Assembly Package => package;

        /// <summary>What the launcher does on a tap of the app's icon: starts the activity marked MainLauncher in a new task.</summary>
        public static void Launch(Assembly app)
        {
            package = app;
            var main = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Application.Start(Application.Context, new Intent(Application.Context, main).SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask), -1);
        }

        /// <summary>An activity of the app that the intent names or whose filter takes it starts on the UI loop, an intent service it names handles it; other apps' intents go to OutsideApps; other services stay recorded only.</summary>
        internal static void Start(Context from, Intent intent, int requestCode)
        {
            var type = intent.Component ?? Resolve(intent);
            if (type != null && typeof(Activity).IsAssignableFrom(type)) {
                SyncContext.Main.Post(_ => Create(from as Activity, intent, type, requestCode), null);
            } else if (type != null && typeof(IntentService).IsAssignableFrom(type)) {
                ((IntentService)Activator.CreateInstance(type)).Start(intent);
            } else if (type == null) {
                OutsideApps.Start(from as Activity, intent, requestCode);
            }
        }

        /// <summary>Another app covered the caller and answered: the caller stops, gets the result and comes back, on the UI loop.</summary>
        internal static void Answer(Activity caller, int requestCode, Result result, Intent data) => SyncContext.Main.Post(_ => {
            caller.PerformStop();
            caller.PerformResult(requestCode, result, data);
            caller.PerformRestart();
        }, null);

        static Type Resolve(Intent intent) => intent.Data == null ? null : package?.GetTypes().FirstOrDefault(t =>
            t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action) && f.DataScheme == intent.Data.Scheme
                && (f.DataHost == null || f.DataHost == intent.Data.Host) && (intent.Data.Path ?? "").StartsWith(f.DataPathPrefix ?? "")));

        static void Create(Activity from, Intent intent, Type type, int requestCode)
        {
            var clear = (intent.Flags & (ActivityFlags.NewTask | ActivityFlags.ClearTask)) == (ActivityFlags.NewTask | ActivityFlags.ClearTask) ? 0
                : (intent.Flags & ActivityFlags.ClearTop) != 0 ? stack.FindIndex(a => a.GetType() == type) : -1;
            var previous = Top;
            previous?.PerformPause();
            var gone = clear < 0 ? new List<Activity>() : stack.Skip(clear).ToList();
            stack.RemoveAll(gone.Contains);
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            activity.Caller = requestCode >= 0 ? from : null;
            activity.RequestCode = requestCode;
            stack.Add(activity);
            activity.PerformCreate();
            if (!gone.Contains(previous)) {
                previous?.PerformStop();
            }
            gone.ForEach(a => a.PerformStop(destroy: true));
        }

        /// <summary>Finish: the activity leaves the stack on the UI loop; the one below it comes back, with the result when it asked for one.</summary>
        internal static void Finish(Activity activity) => SyncContext.Main.Post(_ => {
            var index = stack.IndexOf(activity);
            if (index < 0) {
                return;
            }
            stack.RemoveAt(index);
            if (index < stack.Count) {
                activity.PerformStop(destroy: true);
                return;
            }
            activity.PerformPause();
            if (stack.Contains(activity.Caller)) {
                activity.Caller.PerformResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
            }
            Top?.PerformRestart();
            activity.PerformStop(destroy: true);
        }, null);
    }
}
