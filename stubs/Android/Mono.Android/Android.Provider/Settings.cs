// Stand-in for Android.Provider.Settings of Mono.Android: the settings screens' actions.
namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
    }
}
