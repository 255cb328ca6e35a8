// Stand-in for Android's SharedPreferences implementation: one JSON file per name under the data folder (shared_prefs/<name>.json).
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Android.Content
{
    internal class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();

        readonly string file;
        readonly Dictionary<string, object> values;

        SharedPreferences(string name)
        {
            file = Path.Combine(Context.DataDir, "shared_prefs", name + ".json");
            values = File.Exists(file)
                ? JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(file))
                : new Dictionary<string, object>();
        }

        /// <summary>The same instance for a name, for the whole process, as on Android.</summary>
        internal static SharedPreferences Open(string name)
        {
            lock (open) {
                if (!open.TryGetValue(name, out var prefs)) {
                    open[name] = prefs = new SharedPreferences(name);
                }
                return prefs;
            }
        }

        public bool Contains(string key)
        {
            lock (values) {
                return values.ContainsKey(key);
            }
        }

        T Get<T>(string key, T defValue)
        {
            lock (values) {
                // A stored value of another type is converted here, so "5" read through GetInt
                // gives 5, where Android throws a ClassCastException.
                return values.TryGetValue(key, out var value) ? (T)Convert.ChangeType(value, typeof(T)) : defValue;
            }
        }

        public string GetString(string key, string defValue) => Get(key, defValue);

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

        public int GetInt(string key, int defValue) => Get(key, defValue);

        public ISharedPreferencesEditor Edit() => new Editor(this);

        class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly List<Action<Dictionary<string, object>>> changes = new List<Action<Dictionary<string, object>>>();

            public Editor(SharedPreferences prefs)
            {
                this.prefs = prefs;
            }

            ISharedPreferencesEditor Put(string key, object value)
            {
                changes.Add(v => v[key] = value);
                return this;
            }

            public ISharedPreferencesEditor PutString(string key, string value) => value == null ? Remove(key) : Put(key, value);

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);

            public ISharedPreferencesEditor Remove(string key)
            {
                changes.Add(v => v.Remove(key));
                return this;
            }

            public bool Commit()
            {
                lock (prefs.values) {
                    changes.ForEach(change => change(prefs.values));
                    changes.Clear();
                    Directory.CreateDirectory(Path.GetDirectoryName(prefs.file));
                    File.WriteAllText(prefs.file, JsonConvert.SerializeObject(prefs.values, Formatting.Indented));
                }
                // Always true here; a failed write throws instead, where Android's commit returns
                // false.
                return true;
            }

            /// <summary>
            /// The file is written before this returns, where Android's apply writes it in the
            /// background.
            /// </summary>
            public void Apply() => Commit();
        }
    }
}
