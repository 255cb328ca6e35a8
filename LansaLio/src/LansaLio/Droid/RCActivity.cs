/*
 * Base activity for the app's Android screens. It asks for runtime permissions and keeps one
 * callback per permission kind, which OnRequestPermissionsResult calls when a grant arrives. It
 * launches the camera or the gallery and stores the result callback and target field. GetImageFile
 * then downsamples the chosen image, records it in Utility.selectedImages under that field and
 * calls the callback. It uploads an image to S3 with temporary credentials from Page and returns
 * the attachment UUID. It also drives a custom toolbar whose title lives in a separate TextView,
 * and it can block the back button.
 */
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using AndroidX.ViewPager.Widget;
using AndroidX.ViewPager2.Widget;
using Java.Net;
using Java.Util;
using LansaLio.Shared;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Uri = Android.Net.Uri;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace LansaLio.Droid {
    public class RCActivity : AppCompatActivity {

        /// <summary>
        /// Request codes that the capture and gallery intents are started with, so a result handler
        /// can tell which flow returned.
        /// </summary>
        public const int CAPTURE_IMAGE_CODE = 100;
        public const int SELECT_IMAGE_CODE = 101;
        /// <summary>
        /// Permission request codes are matched in OnRequestPermissionsResult to pick the callback,
        /// so they must stay distinct from each other.
        /// </summary>
        const int RequestLocationId = 0;
        const int RequestReadPhoneState = 3;
        const int RequestPostNotifications = 4;
        const int RequestPhotos = 5;
        /// <summary>
        /// Path of the image being processed. TakePhoto sets it to the camera's output file before
        /// launch, and GetImageFile reads it or overwrites it with an explicit path.
        /// </summary>
        public string PhotoPath;
        protected Java.IO.File MediaStorageDir;
        /// <summary>
        /// Each callback holds the last non-null value passed to its Check method and is only
        /// invoked from OnRequestPermissionsResult.
        /// </summary>
        Action LocationPermissionResultCb;
        Action PhoneStatePermissionResultCb;
        Action PushNotificationsPermissionResultCb;
        Action PhotoPermissionResultCb;

        /// <summary>
        /// When true, OnBackPressed ignores the system back button.
        /// </summary>
        public bool DisableBack = false;

        TextView ToolbarTitle;

        /// <summary>
        /// Receives the decoded bitmap once. GetImageFile clears it after invoking it.
        /// </summary>
        protected Action<Bitmap> OnGotPhoto;
        /// <summary>
        /// Key under which GetImageFile files the image in Utility.selectedImages, set by TakePhoto
        /// or SelectPhoto.
        /// </summary>
        protected string Field;

        /// <summary>
        /// Requests both location permissions only when fine location is not granted. If it is
        /// already granted, no request is made and the callback is stored but not called here, so
        /// callers must check HasGPSPermissions themselves.
        /// </summary>
        public void CheckGPSPermissions(Activity activity, Action callback) {

            string[] PermissionsLocation = {
                Android.Manifest.Permission.AccessCoarseLocation,
                Android.Manifest.Permission.AccessFineLocation
            };

            if (ContextCompat.CheckSelfPermission(activity.ApplicationContext, Android.Manifest.Permission.AccessFineLocation) != Android.Content.PM.Permission.Granted) {
                ActivityCompat.RequestPermissions(activity, PermissionsLocation, RequestLocationId);
            }

            if (callback != null) {
                LocationPermissionResultCb = callback;
            }
        }

        /// <summary>
        /// Same pattern as CheckGPSPermissions for the phone state permission. The callback only
        /// runs after a user grant from a dialog shown by this call.
        /// </summary>
        public void CheckPhoneStatePermissions(Activity activity, Action callback) {

            string[] PermissionsStateRead = {
                Android.Manifest.Permission.ReadPhoneState
            };

            if (ContextCompat.CheckSelfPermission(activity.ApplicationContext, Android.Manifest.Permission.ReadPhoneState) != Android.Content.PM.Permission.Granted) {
                ActivityCompat.RequestPermissions(activity, PermissionsStateRead, RequestReadPhoneState);
            }

            if (callback != null) {
                PhoneStatePermissionResultCb = callback;
            }
        }


        /// <summary>
        /// Requests the notification posting permission when it is missing and stores the callback
        /// for the grant result.
        /// </summary>
        public void CheckPushNotificationsPermissions(Activity activity, Action callback)
        {

            string[] PermissionsPush = {
                Android.Manifest.Permission.PostNotifications
            };

            if (ContextCompat.CheckSelfPermission(activity.ApplicationContext, Android.Manifest.Permission.PostNotifications) != Android.Content.PM.Permission.Granted)
            {
                ActivityCompat.RequestPermissions(activity, PermissionsPush, RequestPostNotifications);
            }

            if (callback != null)
            {
                PushNotificationsPermissionResultCb = callback;
            }
        }

        /// <summary>
        /// Requests the media images read permission when it is missing and stores the callback for
        /// the grant result.
        /// </summary>
        public void CheckPhotoPermissions(Activity activity, Action callback)
        {

            string[] PermissionsPhotos = {
                Android.Manifest.Permission.ReadMediaImages,
            };

            if (ContextCompat.CheckSelfPermission(activity.ApplicationContext, Android.Manifest.Permission.ReadMediaImages) != Android.Content.PM.Permission.Granted)
            {
                ActivityCompat.RequestPermissions(activity, PermissionsPhotos, RequestPhotos);
            }

            if (callback != null)
            {
                PhotoPermissionResultCb = callback;
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            // The location callback runs once, on the first granted entry, even when a request for
            // two location permissions grants both.
            if (grantResults != null && grantResults.Length > 0) {
                // Phone state, notification and photo callbacks are not followed by a break, so
                // each of them runs once per granted entry in the result array.
                foreach (Permission grant in grantResults) {
                    if ((requestCode == RequestLocationId) && (grant == Android.Content.PM.Permission.Granted) && (LocationPermissionResultCb != null)) {
                        LocationPermissionResultCb();
                        break;
                    }

                    if ((requestCode == RequestReadPhoneState) && (grant == Android.Content.PM.Permission.Granted) && (PhoneStatePermissionResultCb != null)) {
                        PhoneStatePermissionResultCb();
                    }

                    if ((requestCode == RequestPostNotifications) && (grant == Android.Content.PM.Permission.Granted) && (PushNotificationsPermissionResultCb != null))
                    {
                        PushNotificationsPermissionResultCb();
                    }

                    if ((requestCode == RequestPhotos) && (grant == Android.Content.PM.Permission.Granted) && (PhotoPermissionResultCb != null))
                    {
                        PhotoPermissionResultCb();
                    }
                }
            }
        }

        /// <summary>
        /// Checks only fine location, so coarse location alone counts as not granted.
        /// </summary>
        public bool HasGPSPermissions(Activity activity) {
            return ContextCompat.CheckSelfPermission(activity.ApplicationContext, Android.Manifest.Permission.AccessFineLocation) == Android.Content.PM.Permission.Granted;
        }

        public bool HasPhoneStatePermissions(Activity activity) {
            return ContextCompat.CheckSelfPermission(activity.ApplicationContext, Android.Manifest.Permission.ReadPhoneState) == Android.Content.PM.Permission.Granted;
        }


        /// <summary>
        /// Loads an icon bitmap tinted with the navigation text colour and sets it as the action
        /// bar icon.
        /// </summary>
        public async Task SetIconAsync(string iconName, string page_name = "") {
            if (iconName != null) {
                // Remove RGB if defined in the icon name (only used on web)
                iconName = Regex.Replace(iconName, ":rgb(.+)$", "");
                var iconColor = AppConfig.COLOR_NAV_TEXT;

                Bitmap icBitmap = await Icon.FromName(iconName + ":rgb(" + iconColor + ")", Resources.DisplayMetrics.Density).GetBitmapAsync();
                // The bitmap is fetched off the UI thread, so setting it on the action bar is
                // posted back to the UI thread.
                RunOnUiThread(() => {
                    if(SupportActionBar != null)
                    {
                        SupportActionBar.SetIcon(new BitmapDrawable(icBitmap));
                    }
                       
                });

            }
        }

        /// <summary>
        /// Set the title of the page
        /// </summary>
        /// <param name="title"> the title we will have in the GUI </param>
        public void SetTitle(string title) {

            // ToolbarTitle is assigned in SetupActionBar, which also disables the built-in title,
            // so the title is shown through this TextView. A null or empty title clears it.
            if (SupportActionBar != null) {
                ToolbarTitle.Text = !string.IsNullOrEmpty(title)
                    ? title
                    : "";
            }
        }

        /// <summary>
        /// Take a photo
        /// </summary>
        /// <param name="callback"> callback with the captured photo as Bitmap </param>
        /// <param name="field"> Field name to associate the photo with </param>
        public void TakePhoto(Action<Bitmap> callback, string field) {
            // Field is set before the storage checks, so it changes even when the camera is not
            // launched.
            Field = field;
            Intent intent = new Intent(MediaStore.ActionImageCapture);

            // Without mounted external storage, an error is shown and the method returns without
            // launching the camera or storing the callback.
            if (Android.OS.Environment.ExternalStorageState != Android.OS.Environment.MediaMounted) {
                Config.Instance.ShowErrorWithStatus(this, "Unable to access media storage!");
                return;
            }

            // Photos go into a folder named after the package under the public Pictures directory,
            // which is created when it is missing.
            MediaStorageDir = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures), AppConfig.PACKAGE_NAME);
            if (!MediaStorageDir.Exists() && !MediaStorageDir.Mkdirs()) {
                Config.Instance.ShowErrorWithStatus(this, "Not able to access media storage!");
                return;
            }

            // A new GUID per capture gives each photo a distinct file name, request_<guid>.jpg.
            PhotoPath = String.Format("{0}/request_{1}.jpg", MediaStorageDir.Path, Guid.NewGuid());
            Java.IO.File file = new Java.IO.File(PhotoPath);
            // ExtraOutput makes the camera write the full-size image to PhotoPath instead of
            // returning a thumbnail. GetImageFile later reads that file.
            intent.PutExtra(MediaStore.ExtraOutput, Uri.FromFile(file));

            // Mobile Web interface (BEGIN)
            const int host_app_main_webview_container_id = Resource.Id.PageContainer;
            // When a fragment sits in PageContainer, the intent is started through it so the
            // capture result is delivered to that fragment. Otherwise this activity receives it.
            var wf = SupportFragmentManager.FindFragmentById(host_app_main_webview_container_id);
            // Mobile Web interface (END)

            if (wf != null) {
                wf.StartActivityForResult(intent, CAPTURE_IMAGE_CODE);
            }
            else
            {
                StartActivityForResult(intent, CAPTURE_IMAGE_CODE);
            }
            OnGotPhoto = callback;
        }

        /// <summary>
        /// Select a photo from a gallery
        /// </summary>
        /// <param name="callback"> callback with the selected photo as Bitmap </param>
        /// <param name="field"> Field name to associate the photo with </param>
        public void SelectPhoto(Action<Bitmap> callback, string field) {
            Field = field;
            // Opens a content picker limited to images, with multiple selection allowed.
            Intent intent = new Intent(Intent.ActionGetContent);
            intent.SetType("image/*");
            intent.PutExtra(Intent.ExtraAllowMultiple, true);

            // Mobile Web interface (BEGIN)
            const int app_main_webview_container_id = Resource.Id.PageContainer;
            var wf = SupportFragmentManager.FindFragmentById(app_main_webview_container_id);
            // Mobile Web interface (END)

            if (wf != null) {
                // As in TakePhoto, a hosted fragment receives the selection result when one is
                // present.
                wf.StartActivityForResult(intent, SELECT_IMAGE_CODE);
            } else {
                StartActivityForResult(intent, SELECT_IMAGE_CODE);
            }

            OnGotPhoto = callback;
        }

        /// <summary>
        /// Downsamples the image at image_path or PhotoPath, records it for Field and hands the
        /// bitmap to OnGotPhoto. It returns silently when no path is known or the file does not
        /// exist.
        /// </summary>
        public async void GetImageFile(string image_path = null, Uri imageUri = null) {
            if ((image_path == null) && (PhotoPath == null)) {
                return;
            }

            if (!String.IsNullOrEmpty(image_path)) {
                PhotoPath = image_path;
            }

            const int targetWidth = 300;
            const int targetHeight = 400;

            Java.IO.File file = new Java.IO.File(PhotoPath);
            if (!file.Exists()) {
                return;
            }

            // The first decode with InJustDecodeBounds reads only the dimensions into options,
            // without allocating pixels.
            BitmapFactory.Options options = new BitmapFactory.Options { InJustDecodeBounds = true };
            BitmapFactory.DecodeFile(PhotoPath, options);

            options.InJustDecodeBounds = false;

            // Calculate inSampleSize
            int height = options.OutHeight;
            int width = options.OutWidth;
            int inSampleSize = 1;
            // inSampleSize doubles while half of each side, divided by it, still exceeds the
            // 400x300 target. Example: for a 4000 by 3000 image the halves are 2000 and 1500. The
            // factor grows 1, 2, 4, 8 and stops when 2000/16 = 125 is no longer above 400, giving
            // a 500 by 375 bitmap.
            if (height > targetHeight || width > targetWidth) {
                int halfHeight = height / 2;
                int halfWidth = width / 2;

                while ((halfHeight / inSampleSize) > targetHeight
                    && (halfWidth / inSampleSize) > targetWidth) {
                    inSampleSize *= 2;
                }
            }
            options.InJustDecodeBounds = false;
            options.InSampleSize = inSampleSize;

            Bitmap bitmap = BitmapFactory.DecodeFile(PhotoPath, options);

            // Without a supplied URI, the decoded bitmap is inserted into the media store to
            // obtain one.
            Uri uri = imageUri;

            if (imageUri == null) {
                uri = getImageUri(this, bitmap);
            }

            // imageSize is the byte length of the file on disk, not of the downsampled bitmap.
            var size = (int)file.Length();
            SelectedImageInfo s_image = new SelectedImageInfo() { imageUri = uri, imagePath = PhotoPath, imageSize = size };

            // Images accumulate per field, so several selections for the same field are kept in
            // one list.
            if (!Utility.selectedImages.ContainsKey(Field)) {
                Utility.selectedImages.Add(Field, new List<SelectedImageInfo>());
            }

            Utility.selectedImages[Field].Add(s_image);
            // Clearing the callback after the call makes each TakePhoto or SelectPhoto deliver at
            // most one bitmap.
            if (OnGotPhoto != null) {
                OnGotPhoto.Invoke(bitmap);
                OnGotPhoto = null;
            }
        }


        /// <summary>
        /// Resolves a document URI to a file system path through the media store. Any exception
        /// falls back to getRealPathFromURI and then to the URI's own path.
        /// </summary>
        public string GetFilePath(Android.Net.Uri uri) {

            string path = "";
            try
            {
                var wholeID = DocumentsContract.GetDocumentId(uri);
                // The document ID has the form type:id, and the part after the colon is matched
                // against the images table's _id column.
                string id = wholeID.Split(':')[1];
                string[] projection = { MediaStore.Files.FileColumns.Data };
                string selection = "_id=?";

                // getting actual file id
                using ICursor idCursor = ContentResolver.Query(
                        MediaStore.Images.Media.ExternalContentUri, projection, selection, new[] { id }, null);
                var columnIndex = idCursor.GetColumnIndex(projection[0]);

                // If no row matches, path stays empty and no fallback is tried.
                if (idCursor.MoveToFirst())
                {
                    path = idCursor.GetString(columnIndex);
                }
            } catch( Exception ex)
            {
                path = getRealPathFromURI(uri);
                if(path == "")
                {
                    path = uri.Path;
                }
            }

            return path;
        }

        /// <summary>
        /// For content URIs the resolver reports the type. For other URIs the type comes from the
        /// file extension, lowercased. The result can be null when neither source knows the type.
        /// </summary>
        public string getMimeType(Uri uri)
        {
            string mimeType = null;
            if (uri.Scheme.Equals(ContentResolver.SchemeContent))
            {
                mimeType = ContentResolver.GetType(uri);
            }
            else
            {
                string fileExtension = MimeTypeMap.GetFileExtensionFromUrl(uri.ToString());
                mimeType = MimeTypeMap.Singleton.GetMimeTypeFromExtension(fileExtension.ToLower());
            }

            return mimeType;
        }

        /// <summary>
        /// Inserts the bitmap into the shared images media store under a title built from "IMG" and
        /// the current time, and parses the returned URI string.
        /// </summary>
        public Uri getImageUri(Context inContext, Bitmap inImage) {
            var bytes = new global::System.IO.MemoryStream();
            inImage.Compress(Bitmap.CompressFormat.Jpeg, 100, bytes);

            return Uri.Parse(MediaStore.Images.Media.InsertImage(
                    inContext.ContentResolver, inImage, "IMG" + Calendar.Instance.Time.ToString(), null));
        }

        /// <summary>
        /// Queries the URI and returns its data column when the first row exists and the column is
        /// present. Otherwise it returns an empty string.
        /// </summary>
        public string getRealPathFromURI(Uri uri) {
            var result = "";
            if (ContentResolver != null) {
                using var cursor = ContentResolver.Query(uri, null, null, null, null);
                if (cursor != null) {
                    bool hasRow = cursor.MoveToFirst();
                    int idx = cursor.GetColumnIndex(MediaStore.Images.ImageColumns.Data);
                    if (hasRow && idx >= 0) {
                        result = cursor.GetString(idx);
                    }
                    cursor.Close();
                }
            }
            return result;
        }

       
       
        /// <summary>
        /// Sequence: show the progress HUD, register the file with the server to get S3
        /// credentials, bucket, key and UUID, upload the file, then report the UUID as uploaded and
        /// return it.
        /// </summary>
        public async Task<string> UploadImageAndRetrieveUUID(string photoPath, int fileSize, Uri uri)
        {
            try
            {
                Config.Instance.ShowProgressHUD(this);
                var photoPathArr = photoPath.Split("/");

                // The image name sent to the server is the last segment of the path after the
                // final slash.
                string imageName = photoPathArr[photoPathArr.Length - 1];
                AttachmentsFeedbackUpload attachmentData = await Page.PostAttachmentInfoAndGetAWSData(Config.Instance, fileSize, imageName);
                var mimeType = getMimeType(uri);
                await UploadToS3(// access key
                    attachmentData.s3_creds.accessKeyId,
                    attachmentData.s3_creds.secretAccessKey,
                    attachmentData.s3_bucket,
                    attachmentData.s3_region,
                    attachmentData.s3_creds.sessionToken,
                    photoPath,
                    attachmentData.s3_path,
                    mimeType);
                await Page.PutAttachmentUploaded(Config.Instance, attachmentData.uuid);
                return attachmentData.uuid;
            } catch (AttachingImageException)
            {
                RunOnUiThread(() => {
                    Config.Instance.HideHUD(this);
                    string error_title = t.loc("feedback__feedbackImageError");
                    Alert.ShowAlert(this, "", error_title);
                });
                return "";
            }
            
        }

        /// <summary>
        /// Uploads one local file with a single PutObject call, using temporary session credentials
        /// for the named region.
        /// </summary>
        public async Task UploadToS3(string accessKey, string secretKey, string bucketName, string regionName, string sessionToken, string filePath, string objectKey, string mimeType) {
            try {
                var region = RegionEndpoint.GetBySystemName(regionName);
                AmazonS3Client client = new AmazonS3Client(accessKey, secretKey, sessionToken, region);
                PutObjectRequest request = new PutObjectRequest() {
                    BucketName = bucketName,
                    ContentType = mimeType,
                    FilePath = filePath,
                    Key = objectKey
                };
                await client.PutObjectAsync(request);
            } catch (AmazonS3Exception s3_e) {
                Config.Instance.LogException("Error uploading image into S3", s3_e, new Dictionary<string, string> {
                    { "area_name", Config.Instance.AreaName },
                    { "service_id", Config.Instance.ServiceId },
                    { "language", LansaLio.Shared.Config.PlatformInstance.StringForKey("SELECTED_LANGUAGE") },
                    { "rc_language", LansaLio.Shared.Config.PlatformInstance.RClocale}
                });
                throw new AttachingImageException();
            } catch (Exception ex) {
                Config.Instance.LogException("Error uploading image into S3", ex, new Dictionary<string, string> {
                    { "area_name", Config.Instance.AreaName },
                    { "service_id", Config.Instance.ServiceId },
                    { "language", LansaLio.Shared.Config.PlatformInstance.StringForKey("SELECTED_LANGUAGE") },
                    { "rc_language", LansaLio.Shared.Config.PlatformInstance.RClocale}
                });
                throw new AttachingImageException();
            }
        }

        /// <summary>
        /// Relaunches RowWebViewActivity with the login URL, the next page and the currently
        /// selected tab. It finishes this activity, and ClearTop removes any activities above an
        /// existing instance.
        /// </summary>
        public void OpenWebViewCognitoAuthentication(string url, string next_page)
		{
            var selectedTabName = NavigationFactory.AppNavigation.GetSelectedTab();

            Intent intent = new Intent(this, typeof(RowWebViewActivity));
			intent.PutExtra("cognito_login_url", url);
			intent.PutExtra("cognito_next_page", next_page);
            intent.PutExtra("tabSelectedName", selectedTabName);
            intent.AddFlags(ActivityFlags.ClearTop);
			StartActivity(intent);
            this.Finish();
            Config.Instance.HideHUD(this);
		}
        
       
        /// <summary>
        /// Reports the platform's remote locale, not the value saved by SaveDefaultLanguage.
        /// </summary>
        public string GetDefaultLanguage() 
        {
            return Config.PlatformInstance.RClocale;
        }

        public void SaveDefaultLanguage(string value) {
            // SELECTED_LANGUAGE is the same key that UploadToS3 reads for its log context.
            Config.PlatformInstance.SetString("SELECTED_LANGUAGE", value);
        }

        #region ActionBar

        /// <summary>
        /// Records the last state requested through Show or HideActionBar. It is updated even when
        /// there is no SupportActionBar.
        /// </summary>
        bool _actionBarVisible = false;
        public bool ActionBarVisible {
            get {
                return _actionBarVisible;
            }
        }

        public void HideActionBar() {
            this._actionBarVisible = false;
            SupportActionBar?.Hide();
        }

        public void ShowActionBar() {
            this._actionBarVisible = true;
            SupportActionBar?.Show();
        }

        /// <summary>
        /// Needs a layout containing toolbar1 and toolbarTitle. The toolbar becomes the support
        /// action bar with its built-in title turned off, and SetTitle writes to toolbarTitle
        /// instead. The navigation argument is not read.
        /// </summary>
        public void SetupActionBar(INavigation navigation) {
            ToolBar = FindViewById<Toolbar>(Resource.Id.toolbar1);
            ToolbarTitle = FindViewById<TextView>(Resource.Id.toolbarTitle);

            if (ToolBar != null) {
                ToolBar.Visibility = ViewStates.Visible;
                SetSupportActionBar(ToolBar);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                ShowActionBar();
            }
        }
        #endregion ActionBar



        private Toolbar ToolBar { get; set; }

        public override void OnBackPressed() {
            if (DisableBack == false) {
                base.OnBackPressed();
            }
        }
    }
}
