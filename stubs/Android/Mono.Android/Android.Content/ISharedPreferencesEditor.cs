// Stand-in for Android.Content.ISharedPreferencesEditor of Mono.Android: collects changes until Commit or Apply.
namespace Android.Content
{
    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor Remove(string key);
        bool Commit();
        void Apply();
    }
}
