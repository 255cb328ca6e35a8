// Stand-in for AndHUD of AndroidHUD: shows each status as a dialog holding its text, keeps the text showing in Status, and takes a timed status down when its time is up.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace AndroidHUD
{
    public partial class AndHUD
    {
        public static AndHUD Shared { get; } = new AndHUD();

        public Dialog CurrentDialog { get; private set; }

        public string Status { get; private set; }

        /// <summary>Every timed status (success, error, toast) shown, in order: it is gone before the screen is printed.</summary>
        public static readonly List<string> Timed = new List<string>();

        public void Show(Context context, string status = null, int progress = -1, MaskType maskType = MaskType.Black) => Open(context, status, null);

        public void ShowSuccessWithStatus(Context context, string status, MaskType maskType, TimeSpan? timeout) => Open(context, status, timeout);

        public void ShowErrorWithStatus(Context context, string status, MaskType maskType, TimeSpan? timeout) => Open(context, status, timeout);

        public void ShowToast(Context context, string status, MaskType maskType, TimeSpan? timeout, bool centered, Action clickCallback, Action cancelCallback) => Open(context, status, timeout);

        public void Dismiss(Context context)
        {
            CurrentDialog?.Dismiss();
            CurrentDialog = null;
            Status = null;
        }

        async void Open(Context context, string status, TimeSpan? timeout)
        {
            Dismiss(context);
            var dialog = CurrentDialog = new AlertDialog.Builder(context).SetMessage(status).Create();
            Status = status;
            dialog.Show();
            if (timeout == null)
                return;
            lock (Timed)
                Timed.Add(status);
            await Task.Delay(timeout.Value);
            if (CurrentDialog == dialog)
                Dismiss(context);
        }
    }
}
