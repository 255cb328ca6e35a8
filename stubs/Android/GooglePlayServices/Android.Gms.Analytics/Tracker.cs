// Stand-in for Tracker of Google Play Services: keeps the screen name it is given; Google Analytics is not rebuilt, so a hit goes nowhere.
using System.Collections.Generic;

namespace Android.Gms.Analytics
{
    public partial class Tracker : Java.Lang.Object
    {
        public string ScreenName { get; private set; }

        public void SetScreenName(string screenName) => ScreenName = screenName;

        public void Send(IDictionary<string, string> hit) { }
    }
}
