/*
 * Fetches colored PNG icons from a CDN as Android bitmaps, sized for the screen density. FromName
 * keeps one Icon per identifier in a static cache. The constructor parses the identifier into a
 * name, a color and a pixel size, which Url combines into the request path. GetBitmapAsync
 * downloads and decodes the image once, then reuses the bitmap.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Graphics;
using Lansalio.App;


namespace Lansalio.Droid
{
        public class Icon
        {
                /// <summary>
                /// Keyed by the full identifier only, so the density of the first request fixes the
                /// size for all later requests of that identifier.
                /// </summary>
                private static Dictionary<string, Icon> IconCache = new Dictionary<string, Icon>();
                private string name;
                private string color;
                private int width;
                private int height;
                private Bitmap bitmap = null;
                /// <summary>
                /// Each Icon owns its own client, built on the native message handler.
                /// </summary>
                private HttpClient client = new HttpClient(new ModernHttpClient.NativeMessageHandler());

                /// <summary>
                /// The identifier has the form 'name:rest', and rest is searched for 'rgb('
                /// followed by digits and commas. Example: 'star:rgb(255,0,0)' at density 1.5 gives
                /// name 'star', color '255,0,0' and 96x96 pixels. An identifier without a colon
                /// gets color '0,0,0'.
                /// </summary>
                public Icon(string identifier, float density)
                {
                        int width = 64;
                        int height = 64;
                        var parts = identifier.Split(new char[]{':'}, 2);
                        if (parts.Length > 1) {
                                name = parts[0];
                                Console.WriteLine("Looking to match {0}", parts[1]);
                                var mcolors = Regex.Match(parts[1], "rgb\\(([0-9,]+)");
                                if (mcolors.Success) {
                                        color = mcolors.Groups[1].Captures[0].Value;
                                }
                        } else {
                                name = identifier;
                                color = "0,0,0";
                        }
                        // The base 64 pixels are scaled by density and the cast truncates, e.g.
                        // density 1.33 gives 85.
                        this.width = (int)(width * density);
                        this.height = (int)(height * density);
                }

                public static Icon FromName(string name, float density)
                {
                        if (!IconCache.ContainsKey(name)) {
                                IconCache[name] = new Icon(name, density);
                        }
                        return IconCache[name];
                }

                public string Url
                {
                        get {
                                return String.Format(
                                        "{0}/api/icons/{1}x{2}/{3}/{4}.png",
                                        "https://cdn.example",
                                        this.width,
                                        this.height,
                                        this.color,
                                        this.name
                                );
                        }
                }

                public async Task<Bitmap> GetBitmapAsync()
                {
                        // Only a successfully decoded bitmap is stored. A failed status returns
                        // null without storing anything, so a later call tries again. Exceptions
                        // are logged, and the current bitmap, still null, is returned.
                        if (this.bitmap == null) {
                                try {
                                        var response = await client.GetAsync(this.Url);
                                        if (!response.IsSuccessStatusCode) {
                                                Console.WriteLine("Error getting bitmap: {0}", response.StatusCode);
                                                return null;
                                        }
                                        var stream = await response.Content.ReadAsStreamAsync();
                                        this.bitmap = await BitmapFactory.DecodeStreamAsync(stream);
                                        stream.Close();
                                } catch (Exception e) {
                                        Console.WriteLine("Error getting bitmap: {0}", e);
                                }
                        }
                        return this.bitmap;
                }
        }
}
