/*
 * Holds one chosen image's Uri, file path and size as plain settable properties.
 */
using System;

using Android.Net;

namespace LansaLio.Droid
{
    public class SelectedImageInfo
    {
        public Android.Net.Uri imageUri { get; set; }
        public string imagePath { get; set; }
        public int imageSize { get; set; }
    }
}
