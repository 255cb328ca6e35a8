// Stand-in for Android.App.AlertDialog of Mono.Android: holds its message, buttons and items; a click runs the app's handler.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public partial class AlertDialog : Dialog
    {
        readonly Dictionary<DialogButtonType, Button> buttons = new Dictionary<DialogButtonType, Button>();
        EventHandler<DialogClickEventArgs> itemHandler;

        protected AlertDialog(Context context) : base(context)
        {
        }

        public string Message { get; private set; }

        public View View { get; private set; }

        public string[] Items { get; private set; }

        public int CheckedItem { get; private set; } = -1;

        public void SetMessage(string message) => Message = message;

        public void SetView(View view) => View = view;

        /// <summary>A tap on the button runs the app's handler, then closes the dialog.</summary>
        void SetButton(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            var button = new Button(Context) { Text = text, LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) };
            button.Click += (sender, e) => {
                handler?.Invoke(this, new DialogClickEventArgs((int)which));
                Dismiss();
            };
            buttons[which] = button;
        }

        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(DialogButtonType.Positive, text, handler);

        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(DialogButtonType.Negative, text, handler);

        public void SetButton3(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(DialogButtonType.Neutral, text, handler);

        /// <summary>A picker: in the view, a field a label holding its value; OK hands what the fields hold to ok, Cancel nothing.</summary>
        protected void SetFields(ViewGroup view, string[] labels, int[] values, Action<int[]> ok)
        {
            var fields = labels.Select((label, i) => new EditText(Context) { Hint = label, Text = values[i].ToString() }).ToArray();
            foreach (var field in fields) {
                view.AddView(field);
            }
            SetView(view);
            SetButton("OK", (sender, e) => ok(fields.Select(f => int.Parse(f.Text)).ToArray()));
            SetButton2("Cancel", null);
        }

        /// <summary>
        /// This gives the button as soon as it is set, whereas Android returns null until the
        /// dialog has been created or shown.
        /// </summary>
        public Button GetButton(int whichButton) => buttons.TryGetValue((DialogButtonType)whichButton, out var button) ? button : null;

        /// <summary>A tap on item which: runs the app's handler; a plain list (not single choice) then closes.</summary>
        public void ClickItem(int which)
        {
            if (CheckedItem >= 0) {
                CheckedItem = which;
            }
            itemHandler?.Invoke(this, new DialogClickEventArgs(which));
            if (CheckedItem < 0) {
                Dismiss();
            }
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;

            public Builder(Context context)
            {
                dialog = new AlertDialog(context);
            }

            public Builder SetTitle(string title)
            {
                dialog.SetTitle(title);
                return this;
            }

            public Builder SetTitle(int titleId) => SetTitle(dialog.Context.GetString(titleId));

            public Builder SetMessage(string message)
            {
                dialog.SetMessage(message);
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.SetButton(text, handler);
                return this;
            }

            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(dialog.Context.GetString(textId), handler);

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.SetButton2(text, handler);
                return this;
            }

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Items = items;
                dialog.itemHandler = handler;
                return this;
            }

            public Builder SetSingleChoiceItems(string[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler)
            {
                SetItems(items, handler);
                // With a checkedItem of -1, CheckedItem stays negative, so ClickItem closes the
                // dialog as it does for a plain list; on Android a single-choice list stays open.
                dialog.CheckedItem = checkedItem;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                dialog.SetCancelable(cancelable);
                return this;
            }

            /// <summary>
            /// This gives back the one dialog the builder has filled since it was constructed, so a
            /// second call returns the same object and later setter calls change it; Android builds
            /// a new dialog on each call.
            /// </summary>
            public AlertDialog Create() => dialog;

            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }
        }
    }
}
