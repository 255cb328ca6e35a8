/*
 * Downloads PNG icons from an image service by a name that may carry an rgb color, and turns
 * hex-free rgb text into Android color strings. Icon objects are cached per identifier string, and
 * each one keeps its decoded bitmap after the first successful download. SetMapIcon ties these
 * steps together to fill an ImageView. AndroidValidator reports validation failures by throwing
 * ValidatorException with localized text.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Android.Graphics;
using ModernHttpClient;
using Android.App;
using System.Net.Http;
using LansaLio.Shared;

namespace LansaLio.Droid
{
    public class Icon
    {
        /// <summary>
        /// Density is used only when the identifier is first seen, so a later call with another
        /// density gets the earlier size.
        /// </summary>
        public static Icon FromName(string name, float density)
        {
            if (!IconCache.ContainsKey(name)) {
                IconCache[name] = new Icon(name, density);
            }
            return IconCache[name];
        }
        private static Dictionary<string, Icon> IconCache = new Dictionary<string, Icon>();
		HttpClient client = new HttpClient(new NativeMessageHandler());
        string name;
        string color;
        int width, height;
		Bitmap bitmap;
        public Icon(string identifier, float density)
        {
            // Splits at the first colon only: "pin:rgb(255,0,0)" gives name "pin", and color
            // becomes "255,0,0"; without a match color stays null.
            var components = identifier.Split(new[] { ':' }, 2);
            name = components[0];
            if (components.Length > 1) {
                var match = Regex.Match(components[1], @"rgb\(([0-9,]+)");
                if (match.Success) {
                    color = match.Groups[1].Captures[0].Value;
                }
            }
            // At density 2 this requests 128x128 pixels; the cast truncates fractions.
            width = (int)(64 * density);
            height = (int)(64 * density);
        }

        public string Url
        {
            get
            {
                return string.Format("{0}/api/image/{1}x{2}/{3}/{4}.png", LansaLio.Shared.AppConfig.LANSALIO_IMAGE_BASE, width, height, color, name);
            }
        }

        public async Task<Bitmap> GetBitmapAsync(string page_name = null)
        {
			// The download runs only until a bitmap is decoded; a failed status or exception
			// leaves it null, so the next call tries again.
			if (bitmap == null) {
				try {
                    Config.Instance.LogDebug("Fetching URL: {0}", Url);
                    var response = await client.GetAsync(Url);
					if (!response.IsSuccessStatusCode) {
						return null;
					}
					var stream = await response.Content.ReadAsStreamAsync();
					bitmap = BitmapFactory.DecodeStream(stream);
					stream.Close();
				} catch (Exception) {}
			}
			return bitmap;
        }

        public static string RGBStringToHex(string rgbColor)
        {
            // "255,128,0" gives "#FFFF8000"; fewer than three parts or non-numeric parts throw.
            var rgb = rgbColor.Split(',').Select(int.Parse).ToList();
            return "#FF" + rgb[0].ToString("X2") + rgb[1].ToString("X2") + rgb[2].ToString("X2");
        }

		public async static void SetMapIcon(Android.Widget.ImageView imageMapButton, string iconName, Activity activity)
		{
			// Halving the density gives 96 pixels at density 3.
			var icon = Icon.FromName(iconName, activity.Resources.DisplayMetrics.Density / 2);
			if (icon != null) {
				var bitmap = await icon.GetBitmapAsync();
				imageMapButton.SetImageBitmap(bitmap);
			}
		}
	}

	/// <summary>
	/// Android version of Validator.
	/// </summary>
	public class AndroidValidator : LansaLio.Shared.Validator
	{
		public Android.Content.Context context;

		public AndroidValidator(Android.Content.Context ctx)
		{
			context = ctx;
		}

		public override void ThrowEmailMissingException()
		{
            throw new ValidatorException(t.loc("validator__emailMissing"));
		}

		public override void ThrowEmailMismatchException()
		{
            throw new ValidatorException(t.loc("validator__emailMismatch"));
		}

		public override void ThrowEmailInvalidException(string email)
		{
			// The email address is passed to the lookup and also formatted into the message.
			throw new ValidatorException(string.Format(t.loc("validator__emailInvalid__Email", email), email));
		}

		public override void ThrowMustSelectItemException()
		{
            throw new ValidatorException(t.loc("validator__itemMissing"));
		}
	}
}
