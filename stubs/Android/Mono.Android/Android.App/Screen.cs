// Stand-in for the device's display, touch screen, keyboard and back key (Android's part, no API): prints what the top activity and its open dialogs show, and taps, types or goes back as a user does. Call it on the UI thread.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Mapbox.Mapboxsdk.Camera;
using Com.Mapbox.Mapboxsdk.Geometry;
using Com.Mapbox.Mapboxsdk.Maps;
using Com.Mapbox.Mapboxsdk.Style.Layers;

namespace Android.App
{
    public static class Screen
    {
        static int toastsSeen, timedSeen, sentSeen;

        static IEnumerable<Dialog> Dialogs()
        {
            lock (Dialog.Shown) {
                return Dialog.Shown.Where(d => d.IsShowing).Reverse().ToList();
            }
        }

        /// <summary>The visible views of a tree, in drawing order; a field's open drop-down of suggestions just after it.</summary>
        static IEnumerable<View> Visible(View view) =>
            view == null || view.Visibility != ViewStates.Visible ? Enumerable.Empty<View>()
                : new[] { view }.Concat(Enumerable.Range(0, (view as ViewGroup)?.ChildCount ?? 0).SelectMany(i => Visible(((ViewGroup)view).GetChildAt(i))))
                    .Concat(Visible((view as AutoCompleteTextView)?.DropDown));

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

        // One line a view; a tab bar, one line a tab; a map, what it holds; a web view, what it was given; a drop-down, its items indented.
        static IEnumerable<string> Lines(View v) =>
            v == null || v.Visibility != ViewStates.Visible ? Enumerable.Empty<string>()
            : v is Google.Android.Material.Tabs.TabLayout tabs ? Enumerable.Range(0, tabs.TabCount).Select(i => tabs.GetTabAt(i))
                .Select(t => "  Tab: " + (string.IsNullOrEmpty(t.Text) ? Texts(t.CustomView) : t.Text) + (t.IsSelected ? " [selected]" : ""))
            : v is MapView map ? MapLines(map.Map)
            : v is Android.Webkit.WebView web ? new[] { "  WebView: " + web.Url + string.Concat((web.Headers ?? new Dictionary<string, string>()).Select(h => " | " + h.Key + ": " + h.Value))
                + string.Concat(web.Scripts.Select(js => " | script: " + js)) }
            : new[] { Line(v) }.Where(l => l != null).Concat(Enumerable.Range(0, (v as ViewGroup)?.ChildCount ?? 0).SelectMany(i => Lines(((ViewGroup)v).GetChildAt(i))))
                .Concat(Lines((v as AutoCompleteTextView)?.DropDown).Select(l => "  " + l));

        static string At(LatLng p) => p.Latitude.ToString(CultureInfo.InvariantCulture) + "," + p.Longitude.ToString(CultureInfo.InvariantCulture);

        // The camera, the markers and each label layer with its source's features.
        static IEnumerable<string> MapLines(MapboxMap map) =>
            new[] { "  Map: " + (map.Camera is CameraUpdateFactory.Update { Target: { } at } u ? "camera " + At(at) + " zoom " + u.Zoom
                : map.Camera is CameraUpdateFactory.Update { Bounds: { } b } ? "camera on " + string.Join(" ", b.Points.Select(At)) : "camera not moved") }
            .Concat(map.Markers.Select(m => "  Map marker: " + (m.Options.Title ?? "(no title)") + " at " + At(m.Options.Position)))
            .Concat((map.Style?.Layers ?? new List<SymbolLayer>()).Select(l => "  Map layer " + l.Id + ": " + map.Style.Sources.FirstOrDefault(s => s.Id == l.SourceId)?.GeoJson));

        /// <summary>The top activity and its title, its options menu, each visible view's text, hint and state, the open dialogs and HUD, the notifications in the tray and the toasts, timed HUD statuses and intents sent to other apps since the last print.</summary>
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
                var menu = (activity as AndroidX.Fragment.App.FragmentActivity)?.OptionsMenu().Items.Select(i => i.Title).ToList();
                if (menu?.Count > 0) {
                    out_.AppendLine("  menu: " + string.Join(" | ", menu));
                }
                Lines(content).ToList().ForEach(l => out_.AppendLine(l));
            }
            foreach (var dialog in Dialogs().Reverse()) {
                var alert = dialog as AlertDialog;
                out_.AppendLine((dialog == AndroidHUD.AndHUD.Shared.CurrentDialog ? "  hud: " : "  dialog: ") + string.Join(" | ", new[] { dialog.Title, alert?.Message }.Where(s => !string.IsNullOrEmpty(s))));
                Buttons(alert).Select(b => "    [" + b.Text + "]").Concat((alert?.Items ?? new string[0]).Select(i => "    - " + i))
                    .Concat(Lines(alert?.View).Select(l => "  " + l)).ToList().ForEach(l => out_.AppendLine(l));
            }
            lock (Tray.Active) {
                Tray.Active.Values.SelectMany(n => new[] { "  notification: " + n.Extras.GetString(Notification.ExtraTitle) + " | " + n.Extras.GetString(Notification.ExtraText) }
                    .Concat((n.Actions ?? new Notification.Action[0]).Select(a => "    [" + a.Title + "]"))).ToList().ForEach(l => out_.AppendLine(l));
            }
            Since(out_, Toast.Shown, ref toastsSeen, t => "  toast: " + t.Text);
            Since(out_, AndroidHUD.AndHUD.Timed, ref timedSeen, s => "  hud status: " + s);
            Since(out_, OutsideApps.Sent, ref sentSeen, i => ("  sent to another app: " + i.Action + " " + (i.Data?.ToString() ?? string.Join(", ", i.Extras?.GetStringArray(Intent.ExtraEmail) ?? new string[0]))).TrimEnd());
            return out_.ToString();
        }

        // One line for each item added since the last print.
        static void Since<T>(StringBuilder out_, List<T> shown, ref int seen, Func<T, string> line)
        {
            lock (shown) {
                shown.Skip(seen).ToList().ForEach(x => out_.AppendLine(line(x)));
                seen = shown.Count;
            }
        }

        static NotificationManager Tray => (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);

        static IEnumerable<Button> Buttons(AlertDialog alert) =>
            alert == null ? Enumerable.Empty<Button>() : new[] { DialogButtonType.Positive, DialogButtonType.Negative, DialogButtonType.Neutral }
                .Select(t => alert.GetButton((int)t)).Where(b => b != null && !string.IsNullOrEmpty(b.Text));

        // Dialogs over the activity: their buttons, items and views first, then the activity's views.
        static IEnumerable<View> Touchable() =>
            Dialogs().SelectMany(d => Buttons(d as AlertDialog).Concat(Visible((d as AlertDialog)?.View)))
                .Concat(Visible(ActivityThread.Top?.FindViewById(Android.Resource.Id.Content)));

        static bool Matches(View v, string text, bool exact)
        {
            // Its text, its description, an empty field's hint, or for a check box its line as printed ("label [checked]").
            var shown = new[] { (v as TextView)?.Text, v.ContentDescription, (v as EditText)?.Text.Length == 0 ? ((EditText)v).Hint : null,
                v is CompoundButton ? Line(v)?.Split(": ", 2)[1] : null }.Where(s => !string.IsNullOrEmpty(s));
            return shown.Any(s => exact ? string.Equals(s.Trim(), text, StringComparison.OrdinalIgnoreCase) : s.Contains(text, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Taps a dialog's item, an options menu item, a link showing the text, or the view showing it (exactly, else containing it): the touch goes up to the first clickable view, as Android's dispatch does; a list row is an item click. Else a map marker or an action button of a notification in the tray.</summary>
        public static bool Tap(string text)
        {
            foreach (var dialog in Dialogs().OfType<AlertDialog>()) {
                var item = Array.FindIndex(dialog.Items ?? new string[0], i => string.Equals(i, text, StringComparison.OrdinalIgnoreCase));
                if (item >= 0) {
                    dialog.ClickItem(item);
                    return true;
                }
            }
            var menuItem = Dialogs().Any() ? null : (ActivityThread.Top as AndroidX.Fragment.App.FragmentActivity)?.OptionsMenu().Items
                .FirstOrDefault(i => string.Equals(i.Title, text, StringComparison.OrdinalIgnoreCase));
            if (menuItem != null) {
                ((AndroidX.Fragment.App.FragmentActivity)ActivityThread.Top).SelectOptionsItem(menuItem);
                return true;
            }
            var views = Touchable().ToList();
            // A link in a text view that has the link movement method: the touch runs its span.
            foreach (var view in views.OfType<TextView>().Where(t => t.MovementMethod is Android.Text.Method.LinkMovementMethod)) {
                var spanned = view.TextFormatted as Android.Text.ISpanned;
                var link = spanned?.GetSpans(0, spanned.Length(), null).OfType<Android.Text.Style.ClickableSpan>().FirstOrDefault(s => string.Equals(
                    spanned.ToString()[spanned.GetSpanStart(s)..spanned.GetSpanEnd(s)].Trim(), text, StringComparison.OrdinalIgnoreCase));
                if (link != null) {
                    link.OnClick(view);
                    return true;
                }
            }
            var found = views.FirstOrDefault(x => Matches(x, text, true)) ?? views.FirstOrDefault(x => Matches(x, text, false));
            for (var v = Box(found) ?? found; v != null; v = v.Parent) {
                if (v is EditText && v.Enabled) {
                    v.RequestFocus();
                }
                if (!v.Enabled || v.PerformClick() || v is CompoundButton || v is EditText) {
                    return v.Enabled;
                }
                if (v.Parent is AdapterView list) {
                    var position = Enumerable.Range(0, list.ChildCount).First(i => list.GetChildAt(i) == v);
                    return list.PerformItemClick(v, position, position);
                }
            }
            // A map's marker with that title: the map hands the tap to its marker click listener.
            var marker = views.OfType<MapView>().SelectMany(m => m.Map.Markers.Select(k => (m.Map, k)))
                .FirstOrDefault(x => string.Equals(x.k.Options.Title, text, StringComparison.OrdinalIgnoreCase));
            if (marker.k != null) {
                return marker.Map.OnMarkerClickListener?.OnMarkerClick(marker.k) == true;
            }
            Notification.Action action;
            lock (Tray.Active) {
                action = Tray.Active.Values.SelectMany(n => n.Actions ?? new Notification.Action[0]).FirstOrDefault(a => string.Equals(a.Title, text, StringComparison.OrdinalIgnoreCase));
            }
            action?.ActionIntent.Send();
            return action != null;
        }

        /// <summary>The keyboard's action key (search, done...) on the field that has the focus.</summary>
        public static bool Enter()
        {
            var field = Touchable().OfType<EditText>().FirstOrDefault(e => e.IsFocused && e.Enabled);
            field?.OnEditorAction(field.ImeOptions);
            return field != null;
        }

        // A label beside a radio or check box that shows no text of its own: the user taps that box.
        static CompoundButton Box(View label) =>
            label is CompoundButton || label?.Parent == null ? null : Enumerable.Range(0, label.Parent.ChildCount).Select(label.Parent.GetChildAt)
                .OfType<CompoundButton>().FirstOrDefault(b => b.Visibility == ViewStates.Visible && string.IsNullOrEmpty(b.Text));

        /// <summary>Types into the field with that hint, or the first field after a text showing that label, one key at a time as a keyboard does.</summary>
        public static bool Type(string field, string text)
        {
            var views = Touchable().ToList();
            var label = views.FindIndex(v => v is not EditText && Matches(v, field, true));
            var edit = views.OfType<EditText>().FirstOrDefault(e => string.Equals(e.Hint, field, StringComparison.OrdinalIgnoreCase))
                ?? (label < 0 ? null : views.Skip(label + 1).OfType<EditText>().FirstOrDefault());
            if (edit == null || !edit.Enabled) {
                return false;
            }
            // Typing on in the field that has the focus adds to what is there; else the field is cleared first.
            if (!edit.IsFocused || !text.StartsWith(edit.Text)) {
                edit.RequestFocus();
                edit.Text = "";
            }
            foreach (var key in text.Substring(edit.Text.Length)) {
                edit.Append(key.ToString());
            }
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
