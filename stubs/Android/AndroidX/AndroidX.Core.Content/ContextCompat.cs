// Stand-in for AndroidX.Core.Content.ContextCompat of Xamarin.AndroidX.Core: permission checks and colours, through the context as on current Android.
using Android.Content;
using Android.Content.PM;

namespace AndroidX.Core.Content
{
    public partial class ContextCompat : Java.Lang.Object
    {
        public static Permission CheckSelfPermission(Context context, string permission) => context.CheckCallingOrSelfPermission(permission);

        public static int GetColor(Context context, int id) => context.Resources.GetColor(id, null).ToArgb();
    }
}
