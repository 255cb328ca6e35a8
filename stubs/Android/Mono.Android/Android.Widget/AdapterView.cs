// Stand-in for Android.Widget.AdapterView of Mono.Android: a view group whose items are clicked, raising ItemClick and telling its item click listener.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public abstract partial class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }

        public IOnItemClickListener OnItemClickListener { get; set; }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

        public bool PerformItemClick(View view, int position, long id)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(view, position, id));
            OnItemClickListener?.OnItemClick(this, view, position, id);
            return ItemClick != null || OnItemClickListener != null;
        }

        public interface IOnItemClickListener
        {
            void OnItemClick(AdapterView parent, View view, int position, long id);
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(View view, int position, long id)
            {
                View = view;
                Position = position;
                Id = id;
            }

            public View View { get; }

            public int Position { get; }

            public long Id { get; }
        }

        /// <summary>
        /// These args are empty here and ItemLongClick is never raised, whereas Xamarin's args
        /// carry the parent, view, position, id and Handled.
        /// </summary>
        public class ItemLongClickEventArgs : EventArgs
        {
        }
    }
}
