/*
 * Base activity that sets the action bar icon from an icon name recolored to the nav text color,
 * rendering the bitmap asynchronously and applying it on the UI thread.
 */
using System;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V7.App;
using Lansalio.App;

namespace Lansalio.Droid
{
	public class RCActivity : AppCompatActivity
	{
		public RCActivity()
		{
		}

		public async Task SetIconAsync(string icon_name)
		{
			if (icon_name != null)
			{
				// remove any rgb color they may have specified
				icon_name = Regex.Replace(icon_name, @":rgb(.+)$", String.Empty);

				// For example "star:rgb(1,2,3)" is cut to "star", then the configured nav color is
				// appended.
				var iconN = string.Format("{0}:rgb({1})", icon_name, AppConfig.COLOR_NAV_TEXT);
				var icon = Icon.FromName(iconN, Resources.DisplayMetrics.Density);
				Bitmap bitmap = await icon.GetBitmapAsync();
				RunOnUiThread(() =>
				{
					if (SupportActionBar != null)
					{
						SupportActionBar.SetIcon(new BitmapDrawable(bitmap));
					}
				});
			}
		}
	}
}
