// Stand-in for Android.Preferences.PreferenceManager of Mono.Android: the app's default preferences, named "<package>_preferences".
using Android.Content;

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) =>
            context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
    }
}
