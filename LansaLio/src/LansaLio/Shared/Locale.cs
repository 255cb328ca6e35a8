/*
 * Resolves UI strings for the selected language. t.loc looks a key up in ServiceStrings first,
 * falls back to the current Locale's table, then formats the result with the given arguments.
 * Locale subclasses hold per-language tables and are chosen by name, with English as the fallback.
 */
namespace LansaLio.Shared
{
    using System;
    using System.Collections.Generic;

    public static class t
    {
        /// <summary>
        /// A key found in neither source is used as the format string itself, so loc("Hi {0}",
        /// "Ann") gives "Hi Ann"; braces in the text must match args or string.Format throws.
        /// </summary>
        public static string loc(string input, params string[] args)
        {
            string serviceString = ServiceStrings.Get(input);
            string result = (String.IsNullOrEmpty(serviceString)) ? Locale.Current.Get(input) : serviceString;
            return string.Format(result, args);
        }
    }

    public abstract class Locale
    {
        private static Locale _current = null;
        protected Dictionary<string, string> loc_strings;

        public static Locale Current
        {
            // Rebuilt on every read from the stored SELECTED_LANGUAGE, or from RClocale when none
            // is stored, so a language change takes effect at once.
            get
            {
                var lang = Config.PlatformInstance.StringForKey("SELECTED_LANGUAGE");
                if (String.IsNullOrEmpty(lang))
                {
                    lang = Config.PlatformInstance.RClocale;
                }
                _current = ByName(lang);
                return _current;
            }
        }

        public abstract string BCP47 { get; }

        /// <summary>
        /// Names must match exactly, case included; anything else, null included, gets English.
        /// </summary>
        public static Locale ByName(string locale)
        {
            switch (locale)
            {
                case "en":
                    return new Localization_en();
                case "en-US":
                    return new Localization_en_US();
                case "en-GB":
                    return new Localization_en_GB();
                case "fr":
                    return new Localization_fr();
                case "es":
                    return new Localization_es();
                case "zh-Hans":
                    return new Localization_zh_Hans();
                case "ko":
                    return new Localization_ko();
                case "km":
                    return new Localization_km();
                case "pa":
                    return new Localization_pa();
                case "cs":
                    return new Localization_cs();
                case "de":
                    return new Localization_de();
                case "ru":
                    return new Localization_ru();
                case "ht":
                    return new Localization_ht();
                case "hu":
                    return new Localization_hu();
                case "ja":
                    return new Localization_ja();
                case "pt-BR":
                    return new Localization_pt_BR();
                case "vi":
                    return new Localization_vi();
                case "zz-ZZ":
                    return new Localization_zz_ZZ();
                default:
                    return new Localization_en();
            }
        }

        /// <summary>
        /// A missing table or key returns the key unchanged.
        /// </summary>
        public string Get(string key)
        {
            if (this.loc_strings != null && this.loc_strings.ContainsKey(key))
            {
                return this.loc_strings[key];
            }
            return key;
        }

        /// <summary>
        /// Each subclass supplies the Java locale object matching its language.
        /// </summary>
        public abstract Java.Util.Locale JavaLocale { get;  }
    }
}
