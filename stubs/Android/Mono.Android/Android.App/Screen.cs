// Stand-in for the device's display, touch screen, keyboard and back key (Android's part, no API): prints what the top activity and its open dialogs show, and taps, types or goes back as a user does. Call it on the UI thread.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public static class Screen
    {
        static int toastsSeen;

        static IEnumerable<Dialog> Dialogs()
        {
            lock (Dialog.Shown) {
                return Dialog.Shown.Where(d => d.IsShowing).Reverse().ToList();
            }
        }

        /// <summary>The visible views of a tree, in drawing order.</summary>
        static IEnumerable<View> Visible(View view) =>
            view == null || view.Visibility != ViewStates.Visible ? Enumerable.Empty<View>()
                : new[] { view }.Concat(Enumerable.Range(0, (view as ViewGroup)?.ChildCount ?? 0).SelectMany(i => Visible(((ViewGroup)view).GetChildAt(i))));

        static string Line(View v)
        {
            var text = (v as TextView)?.Text;
            var s = string.IsNullOrWhiteSpace(text) && v is not ViewGroup ? v.ContentDescription : text;
            if (v is TextView { Hint: { Length: > 0 } hint }) s += " (hint: " + hint + ")";
            if (v is CompoundButton box) s += box.Checked ? " [checked]" : " [unchecked]";
            if (!v.Enabled && !string.IsNullOrWhiteSpace(s)) s += " [disabled]";
            return string.IsNullOrWhiteSpace(s) ? null : "  " + v.GetType().Name + ": " + string.Join(" / ", s.Split('\n').Select(x => x.Trim()).Where(x => x.Length > 0));
        }

        static string Texts(View v) => string.Join(" ", Visible(v).Select(x => (x as TextView)?.Text).Where(t => !string.IsNullOrWhiteSpace(t)));

        // One line a view; a tab bar, one line a tab; a web view, what it was given.
        static IEnumerable<string> Lines(View v) =>
            v == null || v.Visibility != ViewStates.Visible ? Enumerable.Empty<string>()
            : v is Google.Android.Material.Tabs.TabLayout tabs ? Enumerable.Range(0, tabs.TabCount).Select(i => tabs.GetTabAt(i))
                .Select(t => "  Tab: " + (string.IsNullOrEmpty(t.Text) ? Texts(t.CustomView) : t.Text) + (t.IsSelected ? " [selected]" : ""))
            : v is Android.Webkit.WebView web ? new[] { "  WebView: " + web.Url + string.Concat((web.Headers ?? new Dictionary<string, string>()).Select(h => " | " + h.Key + ": " + h.Value))
                + string.Concat(web.Scripts.Select(js => " | script: " + js)) }
            : new[] { Line(v) }.Where(l => l != null).Concat(Enumerable.Range(0, (v as ViewGroup)?.ChildCount ?? 0).SelectMany(i => Lines(((ViewGroup)v).GetChildAt(i))));

        /// <summary>The top activity and its title, each visible view's text, hint and state, the open dialogs and HUD, the notifications in the tray and the toasts shown since the last print.</summary>
        public static string Print()
        {
            var out_ = new StringBuilder();
            var activity = ActivityThread.Top;
            if (activity == null) {
                out_.AppendLine("== (home screen: no activity of the app)");
            } else {
                // The title: the action bar's, else the text the app shows in its toolbar, else the activity's label.
                var content = activity.FindViewById(Android.Resource.Id.Content);
                var title = (activity as AndroidX.AppCompat.App.AppCompatActivity)?.SupportActionBar?.Title;
                title = string.IsNullOrEmpty(title) ? Texts(Visible(content).OfType<AndroidX.AppCompat.Widget.Toolbar>().FirstOrDefault()) : title;
                title = string.IsNullOrEmpty(title) ? LayoutInflater.Text(activity, activity.GetType().GetCustomAttribute<ActivityAttribute>()?.Label) : title;
                out_.AppendLine("== " + activity.GetType().Name + ": " + title);
                Lines(content).ToList().ForEach(l => out_.AppendLine(l));
            }
            foreach (var dialog in Dialogs().Reverse()) {
                var alert = dialog as AlertDialog;
                out_.AppendLine((dialog == AndroidHUD.AndHUD.Shared.CurrentDialog ? "  hud: " : "  dialog: ") + string.Join(" | ", new[] { dialog.Title, alert?.Message }.Where(s => !string.IsNullOrEmpty(s))));
                Buttons(alert).Select(b => "    [" + b.Text + "]").Concat((alert?.Items ?? new string[0]).Select(i => "    - " + i))
                    .Concat(Lines(alert?.View).Select(l => "  " + l)).ToList().ForEach(l => out_.AppendLine(l));
            }
            var tray = (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);
            lock (tray.Active) {
                tray.Active.Values.Select(n => "  notification: " + n.Extras.GetString(Notification.ExtraTitle) + " | " + n.Extras.GetString(Notification.ExtraText)).ToList().ForEach(l => out_.AppendLine(l));
            }
            lock (Toast.Shown) {
                Toast.Shown.Skip(toastsSeen).ToList().ForEach(t => out_.AppendLine("  toast: " + t.Text));
                toastsSeen = Toast.Shown.Count;
            }
            return out_.ToString();
        }

        static IEnumerable<Button> Buttons(AlertDialog alert) =>
            alert == null ? Enumerable.Empty<Button>() : new[] { DialogButtonType.Positive, DialogButtonType.Negative, DialogButtonType.Neutral }
                .Select(t => alert.GetButton((int)t)).Where(b => b != null && !string.IsNullOrEmpty(b.Text));

        // Dialogs over the activity: their buttons, items and views first, then the activity's views.
        static IEnumerable<View> Touchable() =>
            Dialogs().SelectMany(d => Buttons(d as AlertDialog).Concat(Visible((d as AlertDialog)?.View)))
                .Concat(Visible(ActivityThread.Top?.FindViewById(Android.Resource.Id.Content)));

        static bool Matches(View v, string text, bool exact)
        {
            var shown = new[] { (v as TextView)?.Text, v.ContentDescription }.Where(s => !string.IsNullOrEmpty(s));
            return shown.Any(s => exact ? string.Equals(s.Trim(), text, StringComparison.OrdinalIgnoreCase) : s.Contains(text, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Taps the view showing the text (exactly, else containing it), or a dialog's item: the touch goes up to the first clickable view, as Android's dispatch does; a list row is an item click.</summary>
        public static bool Tap(string text)
        {
            foreach (var dialog in Dialogs().OfType<AlertDialog>()) {
                var item = Array.FindIndex(dialog.Items ?? new string[0], i => string.Equals(i, text, StringComparison.OrdinalIgnoreCase));
                if (item >= 0) {
                    dialog.ClickItem(item);
                    return true;
                }
            }
            var views = Touchable().ToList();
            for (var v = views.FirstOrDefault(x => Matches(x, text, true)) ?? views.FirstOrDefault(x => Matches(x, text, false)); v != null; v = v.Parent) {
                if (!v.Enabled || v.PerformClick() || v is CompoundButton) {
                    return v.Enabled;
                }
                if (v.Parent is AdapterView list) {
                    var position = Enumerable.Range(0, list.ChildCount).First(i => list.GetChildAt(i) == v);
                    return list.PerformItemClick(v, position, position);
                }
            }
            return false;
        }

        /// <summary>Types into the field with that hint, or the first field after a text showing that label, as a keyboard does.</summary>
        public static bool Type(string field, string text)
        {
            var views = Touchable().ToList();
            var label = views.FindIndex(v => v is not EditText && Matches(v, field, true));
            var edit = views.OfType<EditText>().FirstOrDefault(e => string.Equals(e.Hint, field, StringComparison.OrdinalIgnoreCase))
                ?? (label < 0 ? null : views.Skip(label + 1).OfType<EditText>().FirstOrDefault());
            if (edit == null || !edit.Enabled) {
                return false;
            }
            edit.RequestFocus();
            edit.Text = "";
            edit.Append(text);
            return true;
        }

        /// <summary>The back key: an open dialog that can be cancelled closes, else the top activity handles it.</summary>
        public static void Back()
        {
            var dialog = Dialogs().FirstOrDefault();
            if (dialog != null && dialog.Cancelable) {
                dialog.Dismiss();
            } else if (dialog == null) {
                ActivityThread.Top?.OnBackPressed();
            }
        }
    }
}
