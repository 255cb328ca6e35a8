// Stand-in for Android.Content.Res.Configuration of Mono.Android: the device's locale (this machine's culture) and font scale.
using System.Globalization;

namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        /// <summary>The user's font size setting: normal.</summary>
        public float FontScale => 1f;

        public Java.Util.Locale Locale => new Java.Util.Locale(CultureInfo.CurrentCulture.Name is { Length: > 0 } name ? name : "en");
    }
}
