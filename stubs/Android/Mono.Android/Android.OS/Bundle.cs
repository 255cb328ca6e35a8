// Stand-in for Android.OS.Bundle of Mono.Android: typed values by key.
using System.Collections.Generic;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        /// <summary>
        /// A null key throws here in every Put and Get; Android's Bundle accepts null as a key.
        /// </summary>
        readonly Dictionary<string, object> values;

        public Bundle()
        {
            values = new Dictionary<string, object>();
        }

        public Bundle(Bundle b)
        {
            values = new Dictionary<string, object>(b.values);
        }

        public void Clear() => values.Clear();

        T Get<T>(string key, T defaultValue) => values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;

        public void PutString(string key, string value) => values[key] = value;

        public string GetString(string key) => Get<string>(key, null);

        public void PutBoolean(string key, bool value) => values[key] = value;

        public bool GetBoolean(string key) => Get(key, false);

        public void PutStringArray(string key, string[] value) => values[key] = value;

        public string[] GetStringArray(string key) => Get<string[]>(key, null);

        public void PutParcelable(string key, Java.Lang.Object value) => values[key] = value;

        public Java.Lang.Object GetParcelable(string key) => Get<Java.Lang.Object>(key, null);

        public void PutAll(Bundle bundle)
        {
            foreach (var pair in bundle.values) {
                values[pair.Key] = pair.Value;
            }
        }
    }
}
