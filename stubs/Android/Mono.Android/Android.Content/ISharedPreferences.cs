// Stand-in for Android.Content.ISharedPreferences of Mono.Android: typed key-value settings kept under a name.
namespace Android.Content
{
    public interface ISharedPreferences
    {
        bool Contains(string key);
        string GetString(string key, string defValue);
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        ISharedPreferencesEditor Edit();
    }
}
