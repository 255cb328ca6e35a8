// Stand-in for Android.Widget.Filter of Mono.Android: filters an adapter's items by a typed constraint.
namespace Android.Widget
{
    public abstract partial class Filter : Java.Lang.Object
    {
        protected abstract FilterResults PerformFiltering(Java.Lang.ICharSequence constraint);

        protected abstract void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results);

        public class FilterResults : Java.Lang.Object
        {
            public int Count { get; set; }

            public object Values { get; set; }
        }
    }
}
