// Stand-in for Android.Views.ViewGroup of Mono.Android: a view holding its child views, in order.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.Views
{
    public partial class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public void AddView(View child)
        {
            if (child.Parent != null) {
                // Android throws Java.Lang.IllegalStateException with this message, where this
                // stub throws InvalidOperationException.
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            }
            child.Parent = this;
            child.LayoutParameters ??= GenerateDefaultLayoutParams();
            children.Add(child);
        }

        public void AddView(View child, LayoutParams layoutParams)
        {
            // The params are set before the parent check, so a child that already has a parent
            // keeps them after the throw, whereas Android leaves them unchanged.
            child.LayoutParameters = layoutParams;
            AddView(child);
        }

        public void RemoveView(View view)
        {
            if (children.Remove(view)) {
                view.Parent = null;
            }
        }

        public void RemoveAllViews()
        {
            children.ForEach(c => c.Parent = null);
            children.Clear();
        }

        /// <summary>The layout params a child added without any gets (the ones of this kind of group).</summary>
        protected virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        public override View FindFocus() => base.FindFocus() ?? children.Select(c => c.FindFocus()).FirstOrDefault(v => v != null);

        public override View FindViewById(int id) => base.FindViewById(id) ?? children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v != null);

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }
    }
}
