// Stand-in for Android.App.Dialog of Mono.Android: holds its title and state; Show records it in Shown for the screen print and tests.
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        /// <summary>Every dialog shown, in order.</summary>
        public static readonly List<Dialog> Shown = new List<Dialog>();

        IDialogInterfaceOnDismissListener dismissListener;

        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public string Title { get; private set; }

        public bool IsShowing { get; private set; }

        public bool Cancelable { get; private set; } = true;

        public bool CanceledOnTouchOutside { get; private set; } = true;

        public void SetTitle(string title) => Title = title;

        public void SetCancelable(bool flag) => Cancelable = flag;

        public void SetCanceledOnTouchOutside(bool cancel) => CanceledOnTouchOutside = cancel;

        public void SetOnDismissListener(IDialogInterfaceOnDismissListener listener) => dismissListener = listener;

        public virtual void Show()
        {
            IsShowing = true;
            lock (Shown) {
                Shown.Add(this);
            }
        }

        public virtual void Hide() => IsShowing = false;

        public virtual void Dismiss()
        {
            // After Hide, this stub skips the listener, unlike Android, whose dismiss still calls
            // it; Android also posts that call instead of making it at once.
            if (IsShowing) {
                IsShowing = false;
                dismissListener?.OnDismiss(this);
            }
        }
    }
}
