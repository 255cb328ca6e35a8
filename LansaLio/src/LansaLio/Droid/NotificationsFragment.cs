/*
 * A list screen of reminder settings: a checkbox that registers or unregisters notifications and,
 * when the configured place has a next event, a time picker, a day picker and a help line.
 * SettingsAdapter reads the default reminder time and day from Config, builds a fixed array of
 * items and renders each with a layout chosen by its SettingsType. Tapping a time or day row opens
 * a picker dialog whose callback changes the item and hands the new value back to the adapter's
 * UpdateOffset. UpdateOffset stores the value in Config, renews registration while notifications
 * are on, and redraws the list. Checkbox changes go through Check to the item's Change delegate.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using AndroidX.Fragment.App;
using Android.Util;
using LansaLio.TextUtils;
using LansaLio.Shared;
using Lansalio.App;
using System.Threading.Tasks;
using ListFragment = AndroidX.Fragment.App.ListFragment;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;

namespace LansaLio.Droid
{
    public class NotificationsFragment : ListFragment
    {
    	SettingsAdapter settings_adapter;
    	public NotificationsFragment() : base()
        {
        }

        /// <summary>
        /// The adapter serves both as the list's data source and as its click listener, so row taps
        /// reach SettingsAdapter.OnItemClick.
        /// </summary>
        public override async void OnActivityCreated (Bundle savedInstanceState)
        {
			base.OnActivityCreated (savedInstanceState);
   			settings_adapter = new SettingsAdapter(Activity);
        	ListAdapter = settings_adapter;
			ListView.OnItemClickListener = settings_adapter;
			Config.Instance.TrackCheckpoint("SettingsFragment.OnActivityCreated");
			await SetupActionBar(t.loc("menu__notifications"), "notification");
		}
		
		protected virtual async Task SetupActionBar(string title, string icon=null) {
			MainNavActivity activity = Activity as MainNavActivity;
			activity.SetTitle(title);
			if (icon != null) {
				await activity.SetIconAsync(icon);
			}
		}
		
		/// <summary>
		/// Each value picks a layout through GetItemViewType; TIME and DAY share the same one.
		/// </summary>
		public enum SettingsType { CHECKBOX, HEADER, TIME, DAY, HELP }

		public class SettingsAdapter : BaseAdapter<SettingsItem>, AdapterView.IOnItemClickListener {
			FragmentActivity context;
   			/// <summary>
   			/// The index of each layout matches the number GetItemViewType returns: 0 header, 1
   			/// checkbox, 2 time or day select, 3 help. ViewTypeCount is this array's length, 4.
   			/// </summary>
   			int[] ViewTypes = new int[] { Resource.Layout.preference_header, Resource.Layout.preference_checkbox, Resource.Layout.preference_select, Resource.Layout.preference_help };

			SettingsItem[] Items;
			/// <summary>
			/// The adapter's copies of the current reminder time and day; UpdateOffset compares
			/// against these to skip unchanged values.
			/// </summary>
			DateTime Time;
			ReminderDay Day;
			
			public SettingsAdapter(FragmentActivity context) : base()
			{
				this.context = context;
				// The day and time a new reminder is created with (Config.RegisterNotify): day offset
				// 0 is the day of collection, any other the day before.
				Time = DateTime.Parse(Config.Instance.StringForKey("default_notification_time", "18:00"));
				Day = Config.Instance.StringForKey("default_notification_day", "-1") == "0" ? ReminderDay.DAY_OF : ReminderDay.DAY_BEFORE;
				
				List<SettingsItem> items = new List<SettingsItem>();
				// The checkbox row always comes first and is disabled unless both Google Play and
				// GCM are available.
				items.Add(new CheckboxSettingsItem(t.loc("menu__notifications")) {
					Value = Config.Instance.NotifyEnabled,
					Enabled = Config.Instance.GooglePlayAvailable && Config.Instance.GCMAvailable,
					SubTitle = t.loc("notifications__enableOrDisable"),
					Change = delegate(bool is_checked)
					{
						if (is_checked) {
							Config.Instance.RegisterNotify();
						}
						else {
							Config.Instance.UnRegisterNotify();
						}
					}
				});
				// Without a place that has a next event, the list holds only the checkbox row, so
				// Count is 1.
				if (Config.Instance.Place != null && Config.Instance.Place.next_event != null) {
					items.Add(new TimeSettingsItem(context, this) {
						Title = t.loc("reminder__time"),
						Time = Time,
					});
					items.Add(new DaySettingsItem(context, this) {
						Title = t.loc("reminder__day"),
						Day = Day,
					});
					items.Add (new SettingsHelp (t.loc ("notifications__weCanRemindYou")));
				}
				
				// Items never changes after construction, so positions stay stable and GetItemId
				// can return the position itself.
				Items = items.ToArray();
			}
			
			public override long GetItemId(int position)
			{
				return (long)position;
			}
			
			public override SettingsItem this [int position] {  
				get { return Items[position]; }
			}
			
			public override int Count {
				get {
					return Items.Length;
				}
			}
			
			/// <summary>
			/// Header rows cannot be clicked; this constructor builds none.
			/// </summary>
			public override bool IsEnabled(int position) {
				return this[position].Type != SettingsType.HEADER;
			}
			
			/// <summary>
			/// Checkbox and help taps do nothing here; checkbox changes arrive through the
			/// CheckedChange handler set up in GetView.
			/// </summary>
			public void OnItemClick(AdapterView av, View view, int position, long id) {
				switch (this[position].Type) {
				case SettingsType.HEADER:
					break;
				case SettingsType.TIME:
					var time_item = Items[position] as TimeSettingsItem;
					time_item.Click();
					break;
				case SettingsType.DAY:
					var day_item = Items[position] as DaySettingsItem;
					day_item.Click();
					break;
				}
			}
			
			public override int GetItemViewType(int position)
			{
				switch (this [position].Type) {
				case SettingsType.HEADER:
					return 0;
				case SettingsType.CHECKBOX:
					return 1;
				case SettingsType.TIME:
				case SettingsType.DAY:
 					return 2;
				case SettingsType.HELP:
					return 3;
				default:
					throw new NotImplementedException();
				}
			}
			
			public override int ViewTypeCount {
				get {
					return ViewTypes.Length;
				}
			}

			/// <summary>
			/// The new value is stored on the item before the delegate runs, so later GetView calls
			/// draw the box with the state the user chose.
			/// </summary>
			public void Check (int position, bool is_checked)
			{
				var item = Items[position] as CheckboxSettingsItem;
				item.Value = is_checked;
                item.Change(is_checked);
			}
			
			/// <summary>
			/// A view is inflated only when none is recycled. The CheckedChange handler is attached
			/// once at inflation and keeps the position of the row it was created for.
			/// </summary>
			public override View GetView (int position, View convertView, ViewGroup parent)
			{
				var item = this [position];
				View view = convertView;

				if (view == null) {
					view = context.LayoutInflater.Inflate (ViewTypes [GetItemViewType (position)], null);

					if (item.Type == SettingsType.CHECKBOX) {
						CheckBox check_box = view.FindViewById<CheckBox> (Android.Resource.Id.Checkbox);
						check_box.Enabled = ((CheckboxSettingsItem)item).Enabled;
						check_box.CheckedChange += delegate(object sender, CompoundButton.CheckedChangeEventArgs e)
						{
							Check (position, e.IsChecked);
						};
					}
				}

				// Every layout has a Text1 view for the title; only checkbox and select rows fill
				// Text2.
				view.FindViewById <TextView> (Android.Resource.Id.Text1).Text = item.Title;

				switch (item.Type) {
				case SettingsType.CHECKBOX:
					CheckboxSettingsItem checkbox_item = item as CheckboxSettingsItem;
					view.FindViewById <TextView> (Android.Resource.Id.Text2).Text = checkbox_item.SubTitle;
					CheckBox check_box = view.FindViewById<CheckBox> (Android.Resource.Id.Checkbox);
					check_box.Checked = checkbox_item.Value;
					break;
				case SettingsType.TIME:
				case SettingsType.DAY:
					SelectableSettingsItem select_item = item as SelectableSettingsItem;
					view.FindViewById <TextView> (Android.Resource.Id.Text2).Text = select_item.Value;
					break;
				}
				
				return view;
			}
			
			void UpdateOffset ()
			{
				// The day and time are stored first, and registration is renewed only while reminders
				// are enabled, so that the renewed registration picks them up.
				Config.Instance.SetString("default_notification_time", Time.ToString("HH:mm", System.Globalization.CultureInfo.InvariantCulture));
				Config.Instance.SetString("default_notification_day", Day == ReminderDay.DAY_OF ? "0" : "-1");
				if (Config.Instance.NotifyEnabled) {
					Config.Instance.RegisterNotify();
				}
				// The list redraws so the time and day rows show their new Value text.
				NotifyDataSetChanged ();
				Config.Instance.TrackCheckpoint("SettingsAdapter.UpdateOffset");
			}
			
			/// <summary>
			/// An unchanged time is ignored, so picking the same time again neither writes Config
			/// nor re-registers.
			/// </summary>
			public void UpdateOffset(DateTime time) {
				if (Time != time) {
					Time = time;
					UpdateOffset ();
				}
			}

			public void UpdateOffset(ReminderDay day) {
				if (Day != day) {
					Day = day;
					UpdateOffset ();
				}
			}
		}
		
		public abstract class SettingsItem {
			public string Title { get; set; }
			public abstract SettingsType Type { get; }
		}
		
		public class SettingsHeader : SettingsItem {
			public SettingsHeader(string title) : base() {
				Title = title;
			}
			
			public override SettingsType Type {
				get { return SettingsType.HEADER; }
			}
		}


        public class SettingsHelp : SettingsItem
        {
            public SettingsHelp(string title) : base()
            {
                Title = title;
            }

            public override SettingsType Type
            {
                get { return SettingsType.HELP; }
            }
        }

		public class CheckboxSettingsItem : SettingsItem {
			public string SubTitle { get; set; }
			public bool Value { get; set; }
			public bool Enabled { get; set; }
		    public Action<bool> Change;

			public CheckboxSettingsItem(string title) : base() {
				Title = title;
			}
			
			public override SettingsType Type {
				get { return SettingsType.CHECKBOX; }
			}
		}
		
		/// <summary>
		/// Holds the activity used to show dialogs and the adapter that receives changes. Value is
		/// the text shown as the row's second line.
		/// </summary>
		public abstract class SelectableSettingsItem : SettingsItem {
			protected FragmentActivity Context;
			protected SettingsAdapter Adapter;

			public SelectableSettingsItem(FragmentActivity context, SettingsAdapter adapter) : base() {
				Context = context;
				Adapter = adapter;
			}
			public abstract string Value { get; }
		}
		
		public class TimeSettingsItem : SelectableSettingsItem {
			public TimeSettingsItem(FragmentActivity context, SettingsAdapter adapter) : base(context, adapter) {
			}

			public override SettingsType Type {
				get { return SettingsType.TIME; }
			}
			
			public void Click() {
				// The last argument is false, so the picker uses a 12-hour clock.
				var dialog = new TimePickerDialog(Context, TimePickerCallback, Time.Hour, Time.Minute, false);
				dialog.Show();
			}
			
			public DateTime Time { get; set; }

			public override string Value {
				get {
						return Time.ToShortTimeString();
				}
			}
			
			void TimePickerCallback (object sender, TimePickerDialog.TimeSetEventArgs e)
			{
				// Only the hour and minute change and the date part of Time is kept. For example,
				// going from 18:00 to 7:15 gives a delta of -10:45, which lands at 07:15 on the
				// same day.
				var delta = new TimeSpan(e.HourOfDay - Time.Hour, e.Minute - Time.Minute, 0);
				Time = Time.Add (delta) ;
				Adapter.UpdateOffset(Time);
			}

			public void Dispose() {
			}

			public IntPtr Handle {
				get { return default(IntPtr); }
			}
		}
		
		public class DaySettingsItem : SelectableSettingsItem {
			public DaySettingsItem(FragmentActivity context, SettingsAdapter adapter) : base(context, adapter) {
			}

			public ReminderDay Day { get; set; }

			public override string Value {
				get {
					return t.loc (Day == ReminderDay.DAY_BEFORE ? "reminder__dayBefore" : "reminder__dayOf");
				}
			}
			
			public override SettingsType Type {
				get {
					return SettingsType.DAY;
				}
			}
			
			/// <summary>
			/// Any earlier fragment tagged "dialog" is removed in the same transaction, and the
			/// transaction goes on the back stack, so Back pops the dialog.
			/// </summary>
			public void Click() {
				FragmentTransaction ft = Context.SupportFragmentManager.BeginTransaction();
                Fragment prev = Context.SupportFragmentManager.FindFragmentByTag("dialog");
                if (prev != null)
                	 ft.Remove(prev);
                ft.AddToBackStack(null);
				var dayOptions = new string [] {
                                    t.loc ("reminder__dayBefore"),
                                    t.loc ("reminder__dayOf")
                };

				// Index 0 is day before and index 1 is day of, the same order as dayOptions and
				// SelectDay.
				var selected = Day == ReminderDay.DAY_BEFORE ? 0 : 1;
			    var dialog = new SelectDialog (dayOptions, selected, SelectDay) { Title = t.loc ("reminder__day") };
			    dialog.Show(ft, "dialog");
			}
			
			public void SelectDay(object sender, DialogClickEventArgs e) {
				// A choice takes effect as soon as it is tapped, not on OK; any index other than 0
				// means day of.
				if (e.Which == 0) {
					Day = ReminderDay.DAY_BEFORE;
				}
				else {
					Day = ReminderDay.DAY_OF;
				}
				Adapter.UpdateOffset(Day);
			}
		}
		
		/// <summary>
		/// Single-choice dialog: the handler runs on every option tap, and the OK button only
		/// dismisses the dialog.
		/// </summary>
		public class SelectDialog : DialogFragment {
			string[] Options;
			EventHandler<DialogClickEventArgs> Handler;
			int Selected;
			
			public SelectDialog(string[] options, int selected, EventHandler<DialogClickEventArgs> handler) : base() {
				Options = options;
				Handler = handler;
				Selected = selected;
			}
			
			public string Title { get; set; }
			
			public override Dialog OnCreateDialog(Bundle savedInstanceState)
			{
				var builder = new AlertDialog.Builder (Activity);
				// An empty Title means the dialog shows no title.
				if (!string.IsNullOrEmpty (Title)) {
					builder.SetTitle (Title);
				}
				// Selected sets which option is checked when the dialog opens.
				builder.SetSingleChoiceItems (Options, Selected, Handler);
				builder.SetPositiveButton (t.loc ("app__okay"), Close);
				return builder.Create ();
			}
			
			public void Close(object sender, DialogClickEventArgs e) {
				Dialog.Dismiss();
			}
		}
    }
}
