// Stand-in for HitBuilders.ScreenViewBuilder of Google Play Services: builds an empty screen-view hit.
using System.Collections.Generic;

namespace Android.Gms.Analytics.HitBuilders
{
    public partial class ScreenViewBuilder : Java.Lang.Object
    {
        public IDictionary<string, string> Build() => new Dictionary<string, string>();
    }
}
