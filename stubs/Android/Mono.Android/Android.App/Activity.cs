// Stand-in for Android.App.Activity of Mono.Android: a screen whose lifecycle ActivityThread runs; it records what it starts and its result.
using System;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public partial class Activity : Context
    {
        // The UI thread's loop, taken when the activity is made (on the UI thread).
        readonly SynchronizationContext ui = SynchronizationContext.Current;

        public Intent Intent { get; set; }

        // The window's content frame (android:id/content) that SetContentView fills.
        FrameLayout content;

        FrameLayout Content => content ??= new FrameLayout(this) { Id = Android.Resource.Id.Content };

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public View CurrentFocus => Content.FindFocus();

        public void SetContentView(int layoutResID) => SetContentView(LayoutInflater.InflateLayout(this, layoutResID));

        public void SetContentView(View view)
        {
            Content.RemoveAllViews();
            Content.AddView(view);
        }

        public View FindViewById(int id) => Content.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public bool IsFinishing { get; private set; }

        public Result ResultCode { get; private set; } = Result.Canceled;

        public Intent ResultData { get; private set; }

        public ActionBar ActionBar => null;

        public void Finish()
        {
            IsFinishing = true;
            ActivityThread.Finish(this);
        }

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public void StartActivityForResult(Intent intent, int requestCode) => Application.Start(this, intent, requestCode);

        /// <summary>Runs the action now when on the UI thread (or when there is no UI loop), else posts it to the UI loop.</summary>
        public void RunOnUiThread(Action action)
        {
            if (ui == null || ui == SynchronizationContext.Current) {
                action();
            } else {
                ui.Post(_ => action(), null);
            }
        }

        /// <summary>The user allows what the manifest declares, unless told to refuse it (Application.Refused), and refuses the rest; the answer comes back later through the UI loop.</summary>
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            var declared = Application.Manifest?.Elements("uses-permission").Select(e => (string)e.Attribute(Application.Ns + "name")).ToList();
            var results = permissions.Select(p => declared != null && declared.Contains(p) && !Application.Refused.Contains(p) ? Permission.Granted : Permission.Denied).ToArray();
            // Granted when the user answers, as on a device: until then the app still reads denied.
            (ui ?? new SynchronizationContext()).Post(_ => {
                lock (Application.Granted) {
                    for (int i = 0; i < permissions.Length; i++) {
                        if (results[i] == Permission.Granted) {
                            Application.Granted.Add(permissions[i]);
                        }
                    }
                }
                OnRequestPermissionsResult(requestCode, permissions, results);
            }, null);
        }

        // The lifecycle ActivityThread runs, as Android's performCreate, performResume, ... do (state 1 created, 2 started, 3 resumed).
        internal Activity Caller;
        internal int RequestCode;
        int state;

        internal void PerformCreate()
        {
            OnCreate(null);
            OnStart();
            OnPostCreate(null);
            state = 3;
            OnResume();
        }

        internal void PerformRestart()
        {
            OnStart();
            state = 3;
            OnResume();
        }

        internal void PerformPause()
        {
            if (state == 3) {
                state = 2;
                OnPause();
            }
        }

        internal void PerformStop(bool destroy = false)
        {
            PerformPause();
            if (state == 2) {
                state = 1;
                OnStop();
            }
            if (destroy && state == 1) {
                state = 0;
                OnDestroy();
                lock (Dialog.Shown) {
                    // Android takes a destroyed activity's windows, its dialogs too, away with it.
                    Dialog.Shown.Where(d => d.Context == this).ToList().ForEach(d => d.Hide());
                }
            }
        }

        internal void PerformResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnPostCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnResume() { }

        protected virtual void OnPause() { }

        protected virtual void OnStop() { }

        protected virtual void OnDestroy() { }

        protected virtual void OnSaveInstanceState(Bundle outState) { }

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual void OnBackPressed() => Finish();
    }
}
