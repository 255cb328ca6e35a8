// Stand-in for AndroidX.AppCompat.App.ActionBar of Xamarin.AndroidX.AppCompat: the action bar over a Toolbar, holding title, visibility, icons and home settings.
using Android.Graphics.Drawables;
using Android.Views;
using AndroidX.AppCompat.Widget;

namespace AndroidX.AppCompat.App
{
    public partial class ActionBar : Java.Lang.Object
    {
        readonly Toolbar toolbar;

        internal ActionBar(Toolbar toolbar) { this.toolbar = toolbar; }

        public string Title { get => toolbar.Title; set => toolbar.Title = value; }
        public bool IsShowing => toolbar.Visibility == ViewStates.Visible;
        public Drawable Icon { get; private set; }
        public int IconRes { get; private set; }
        public int HomeAsUpIndicator { get; private set; }
        public bool DisplayHomeAsUp { get; private set; }
        public bool DisplayShowTitle { get; private set; } = true;
        public bool HomeButtonEnabled { get; private set; }
        public string HomeActionContentDescription { get; private set; }

        public void Hide() => toolbar.Visibility = ViewStates.Gone;
        public void Show() => toolbar.Visibility = ViewStates.Visible;
        /// <summary>
        /// The icon, up indicator and home settings are only stored so they can be read back; the
        /// library's action bar also draws them on the bar.
        /// </summary>
        public void SetIcon(Drawable icon) => Icon = icon;
        public void SetIcon(int resId) => IconRes = resId;
        public void SetHomeAsUpIndicator(int resId) => HomeAsUpIndicator = resId;
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUp = showHomeAsUp;
        public void SetDisplayShowTitleEnabled(bool showTitle) => DisplayShowTitle = showTitle;
        public void SetHomeButtonEnabled(bool enabled) => HomeButtonEnabled = enabled;
        public void SetHomeActionContentDescription(string description) => HomeActionContentDescription = description;
    }
}
