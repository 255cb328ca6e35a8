/*
 * Static image and coordinate helpers. Three process-wide dictionaries are keyed by a field name.
 * InitializeImages empties both the selected-images and UUID dictionaries before adding empty
 * lists for one field, so at most one field's entries exist after each call. CheckLatLng accepts a
 * pair only when both strings are non-blank and parse as numbers.
 */
using System.Collections.Generic;
using System.Web;
using Android.Graphics;
using Android.Net;


namespace LansaLio.Droid
{
    public static class Utility
    {
        public static Dictionary<string, Bitmap> _bitmaps = new Dictionary<string, Bitmap>();
        public static Dictionary<string, List<SelectedImageInfo>> selectedImages = new Dictionary<string, List<SelectedImageInfo>>();
        public static Dictionary<string, List<string>> imagesUUID = new Dictionary<string, List<string>>();
        public static void ClearImages()
        {
            selectedImages.Clear();
            imagesUUID.Clear();
        }
        /// <summary>
        /// Because both dictionaries are cleared first whenever either holds anything, Add never
        /// meets a duplicate key, even if the same FieldName is initialized twice.
        /// </summary>
        public static void InitializeImages(string FieldName)
        {
            if (selectedImages.Count > 0 || imagesUUID.Count > 0)
            {
                ClearImages();
            }
            selectedImages.Add(FieldName, new List<SelectedImageInfo> { });
            imagesUUID.Add(FieldName, new List<string> { });
        }
        /// <summary>
        /// Parsing uses double.TryParse with the current culture. Example: "51.5" parses under a
        /// culture that uses "." as the decimal separator.
        /// </summary>
        public static bool isDouble(string checkValue)
        {
            double doubleValue;
            return double.TryParse(checkValue, out doubleValue);
        }
        /// <summary>
        /// Example: ("51.5", "-0.12") returns true, while ("", "10") or ("abc", "10") returns
        /// false.
        /// </summary>
        public static bool CheckLatLng(string latitude, string longitude)
        {
            if (!string.IsNullOrWhiteSpace(latitude) && !string.IsNullOrWhiteSpace(longitude))
            {
                if (isDouble(latitude) && isDouble(longitude))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
