/*
 * Builds the map tooltip, adds it to the map container, then loads its icon without blocking, so
 * the text shows before the icon arrives.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using LansaLio.Shared;
using LansaLio.TextUtils;

namespace LansaLio.Droid
{
	public partial class PageListAdapter
	{
		/// <summary>
		/// The map page's tooltip over the full-screen map: its label and icon in a box with the
		/// tooltip's border colour and width.
		/// </summary>
		async void ShowToolTip(ToolTip toolTip)
		{
			var view = Activity.LayoutInflater.Inflate(Resource.Layout.row_tooltip, null);
			// A null label shows as empty text, sized by the configured dynamic font size.
			view.FindViewById<TextView>(Resource.Id.label).TextFormatted = new ReText(toolTip.Label ?? "") { FontSize = Config.Instance.DynamicFontSize }.FormattedText;

			var border = new GradientDrawable();
			border.SetColor(Color.White);
			// With no border colour the box is plain white with no stroke.
			if (!string.IsNullOrEmpty(toolTip.BorderColor))
			{
				border.SetStroke(toolTip.BorderWidth, ReColor.Parse(toolTip.BorderColor).AndroidColor);
			}
			view.FindViewById<RelativeLayout>(Resource.Id.toolTipRelativeLayout).Background = border;
			Fragment.View.FindViewById<RelativeLayout>(Resource.Id.relativeLayoutMap).AddView(view);

			if (!string.IsNullOrEmpty(toolTip.Icon))
			{
				var bitmap = await Icon.FromName(toolTip.Icon, Activity.Resources.DisplayMetrics.Density).GetBitmapAsync();
				// Setting the image runs on the UI thread in case the await resumed on another
				// thread.
				Activity.RunOnUiThread(() => view.FindViewById<ImageView>(Resource.Id.icon).SetImageBitmap(bitmap));
			}
		}
	}
}
