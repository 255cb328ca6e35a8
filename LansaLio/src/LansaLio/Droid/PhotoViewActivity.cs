/*
 * Full-screen list of the photos chosen for one form field. The field id arrives as the "field"
 * intent extra and is used to look up that field's list in Utility.selectedImages. The list is
 * handed to an ImagePreviewAdapter, which removes photos from that same list. The toolbar's home
 * button acts as back.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;

using AndroidX.RecyclerView.Widget;
using AndroidX.AppCompat.Widget;
using Java.IO;

namespace LansaLio.Droid
{
    /// <summary>
    /// Registers the activity with the Android manifest, using the drawer theme.
    /// </summary>
    [Activity (Label = "Photos", Theme = "@style/Theme.LansaLio.Drawer")]			
    public class PhotoViewActivity : AppCompatActivity
    {
        private AndroidX.AppCompat.Widget.Toolbar ToolBar;
        private TextView ToolbarTitle;
        private RecyclerView recyclerView;
        private TextView noPhotoLabel;
        private ImagePreviewAdapter mAdapter;
        private List<SelectedImageInfo> imagesSelected;
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_photo_view);
            // The field id must already be a key in Utility.selectedImages, for example through
            // Utility.InitializeImages; otherwise the dictionary lookup throws.
            var fieldId = Intent.GetStringExtra("field");
            imagesSelected = Utility.selectedImages[fieldId];
            ToolBar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.image_preview_toolbar);
            ToolbarTitle = FindViewById<TextView>(Resource.Id.image_preview_toolbar_title);
            recyclerView = FindViewById<RecyclerView>(Resource.Id.list);
            noPhotoLabel = FindViewById<TextView>(Resource.Id.noPhoto);

            // The adapter gets the same list object that is stored in Utility.selectedImages, so
            // removing a photo here also removes it from the shared entry for that field.
            mAdapter = new ImagePreviewAdapter(imagesSelected);
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            recyclerView.SetAdapter(mAdapter);
            // AddItems is given the same list again and triggers a full rebind.
            mAdapter.AddItems(imagesSelected);

            // Whether the list or the "no photo" label is shown is decided once, from the count at
            // creation.
            if (imagesSelected.Count > 0)
            {
                recyclerView.Visibility = ViewStates.Visible;
                noPhotoLabel.Visibility = ViewStates.Gone;
            }
            else
            {
                recyclerView.Visibility = ViewStates.Gone;
                noPhotoLabel.Visibility = ViewStates.Visible;
            }
            if (ToolBar != null)
            {
                ToolBar.Visibility = ViewStates.Visible;
                // The toolbar becomes the action bar. Its built-in title is turned off, and the
                // title is set on ToolbarTitle instead, with a back drawable as the up indicator.
                SetSupportActionBar(ToolBar);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SupportActionBar?.SetHomeAsUpIndicator(Resource.Drawable.back);
                SupportActionBar?.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar?.SetHomeButtonEnabled(true);
                SupportActionBar.SetHomeActionContentDescription("Back");
                ToolbarTitle.Text = "Photos";
            }
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow arrives as Android.Resource.Id.Home and is handled like the device
                // back button.
                case Android.Resource.Id.Home:
                    this.OnBackPressed();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
