// Stand-in for the other apps of the device (none of Android's API): a browser, dialer, mail, maps and settings take what they are sent; the camera writes a blank JPEG where MediaStore.ExtraOutput asks, the gallery hands back a blank image file as the picked photo, each answering the caller as the activity stack answers StartActivityForResult; a link of any other scheme has no app. What another app takes is kept for the screen to print.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Provider;

namespace Android.App
{
    static class OutsideApps
    {
        // A 1x1 white baseline JPEG.
        static readonly byte[] BlankJpeg = Convert.FromBase64String("/9j/4AAQSkZJRgABAQAAAQABAAD/2wBDAAEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/wAALCAABAAEBAREA/8QAFAABAAAAAAAAAAAAAAAAAAAACv/EABQQAQAAAAAAAAAAAAAAAAAAAAD/2gAIAQEAAD8Af4f/2Q==");
        static readonly string[] Schemes = { "http", "https", "tel", "mailto", "sms", "smsto", "geo", "market", "file", "content" };
        static int picked;

        /// <summary>What another app took, in order: its action and data (a chooser's: the one the user picks).</summary>
        internal static readonly List<Intent> Sent = new List<Intent>();

        internal static void Start(Activity caller, Intent intent, int requestCode)
        {
            string photo = null;
            Intent data = null;
            if (intent.Action == MediaStore.ActionImageCapture) {
                photo = (intent.Extras?.GetParcelable(MediaStore.ExtraOutput) as Android.Net.Uri)?.Path;
            } else if (intent.Action == Intent.ActionGetContent && intent.Type?.StartsWith("image/") == true) {
                photo = Path.Combine(Context.DataDir, "gallery", "IMG_" + ++picked + ".jpg");
                data = new Intent().SetData(Android.Net.Uri.FromFile(new Java.IO.File(photo)));
            } else if (intent.Action == Intent.ActionView && !Schemes.Contains(intent.Data?.Scheme)) {
                throw new ActivityNotFoundException();
            }
            lock (Sent) {
                Sent.Add(intent.Action == Intent.ActionChooser ? (Intent)intent.Extras.GetParcelable(Intent.ExtraIntent) : intent);
            }
            if (photo == null || caller == null || requestCode < 0) {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(photo));
            File.WriteAllBytes(photo, BlankJpeg);
            ActivityThread.Answer(caller, requestCode, Result.Ok, data);
        }
    }
}
