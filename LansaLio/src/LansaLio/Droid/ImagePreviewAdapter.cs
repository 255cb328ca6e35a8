/*
 * RecyclerView adapter for previewing selected photos. It binds each SelectedImageInfo's Uri into
 * an ImageView and wires every row's remove button to delete that row from the list it was given.
 * Because the adapter holds the caller's List, a removal also changes that list wherever else it
 * is referenced.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using AndroidX.RecyclerView.Widget;
using AndroidX.RecyclerView.Widget.Helper;
using Android.Net;
using Android.Webkit;
using Java.Nio;
using System.Linq;
using Java.Lang;

namespace LansaLio.Droid
{
    public class ImagePreviewAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// This is the same list object passed to the constructor or to AddItems, not a copy.
        /// </summary>
        private List<SelectedImageInfo> SelectedImages;

        public ImagePreviewAdapter(List<SelectedImageInfo> selectedImages)
        {
            SelectedImages = selectedImages;
        }

        public override int ItemCount
        {
            get { return SelectedImages.Count; }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var photoViewHolder = holder as ImagePreviewViewHolder;
            var photo = SelectedImages[position];
            photoViewHolder.bind(photo.imageUri, position);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var photoViewHolder = new ImagePreviewViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preview_image_item, parent, false));
            // click to remove 
            photoViewHolder.removePhoto.Click += (object a, EventArgs d) => {
                // The position is read at click time instead of being captured when the row is
                // created, because rows are recycled and shift after removals. NoPosition means
                // the row is no longer bound, so the click is ignored.
                var position = photoViewHolder.AdapterPosition;
                if (position != RecyclerView.NoPosition)
                {
                    RemoveImage(position);
                }
            };
            return photoViewHolder;
        }

        /// <summary>
        /// Replaces the list reference and rebinds every row. Later removals then act on this new
        /// list.
        /// </summary>
        public void AddItems(List<SelectedImageInfo> items)
        {
            SelectedImages = items;
            NotifyDataSetChanged();
        }

        public void RemoveImage(int position)
        {
            // Example: with 4 images, removing position 1 leaves 3. NotifyItemRemoved(1) animates
            // the removal, and NotifyItemRangeChanged(1, 3) rebinds from position 1 onward so the
            // later rows show their new positions.
            SelectedImages.RemoveAt(position);
            NotifyItemRemoved(position);
            NotifyItemRangeChanged(position, SelectedImages.Count);
			
        }
        
		public class ImagePreviewViewHolder : RecyclerView.ViewHolder
		{
			private ImageView photoPreview;
			public Button removePhoto;

			public ImagePreviewViewHolder(View itemView) : base(itemView)
			{
				photoPreview = itemView.FindViewById <ImageView> (Resource.Id.previewImage);
				removePhoto = itemView.FindViewById<Button>(Resource.Id.removePhoto);
			}

			/// <summary>
			/// Only the Uri is used to load the preview; position does not affect the binding.
			/// </summary>
			public void bind(Android.Net.Uri uri, int position)
			{

				photoPreview.SetImageURI(uri);

			}
		}
    }
}
