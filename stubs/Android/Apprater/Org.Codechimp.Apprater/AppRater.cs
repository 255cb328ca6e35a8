// Stand-in for AppRater of Apprater: the Play Store rating prompt is not rebuilt, so a launch is not counted and no prompt is shown.
using Android.Content;

namespace Org.Codechimp.Apprater
{
    public partial class AppRater : Java.Lang.Object
    {
        public static void App_launched(Context context, int daysUntilPrompt, int launchesUntilPrompt) { }
    }
}
