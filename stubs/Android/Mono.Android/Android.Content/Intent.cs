// Stand-in for Android.Content.Intent of Mono.Android: an action, a data Uri, a type, extras, flags and the component class it names.
using System;
using Android.OS;

namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE";

        Bundle extras;

        public Intent() { }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri) : this(action)
        {
            Data = uri;
        }

        /// <summary>An explicit intent for the component class cls.</summary>
        public Intent(Context packageContext, Type cls)
        {
            // The packageContext is ignored here; Android takes its package to name the component.
            Component = cls;
        }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; private set; }

        public string Type { get; private set; }

        public Type Component { get; }

        public ActivityFlags Flags { get; private set; }

        public ClipData ClipData { get; set; }

        /// <summary>A copy of the extras, or null when there are none.</summary>
        public Bundle Extras => extras == null ? null : new Bundle(extras);

        Bundle Put() => extras ??= new Bundle();

        public Intent PutExtra(string name, string value)
        {
            Put().PutString(name, value);
            return this;
        }

        public Intent PutExtra(string name, string[] value)
        {
            Put().PutStringArray(name, value);
            return this;
        }

        public Intent PutExtra(string name, bool value)
        {
            Put().PutBoolean(name, value);
            return this;
        }

        public Intent PutExtra(string name, Java.Lang.Object value)
        {
            Put().PutParcelable(name, value);
            return this;
        }

        public Intent PutExtras(Bundle extras)
        {
            Put().PutAll(extras);
            return this;
        }

        public string GetStringExtra(string name) => extras?.GetString(name);

        public Intent SetData(Android.Net.Uri data)
        {
            // Type is left as it was here, where Android's setData clears any type set before.
            Data = data;
            return this;
        }

        public Intent SetType(string type)
        {
            // Data is left as it was here, where Android's setType clears any data set before.
            Type = type;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public static Intent CreateChooser(Intent target, string title) =>
            new Intent(ActionChooser).PutExtra(ExtraIntent, target).PutExtra(ExtraTitle, title);
    }
}
