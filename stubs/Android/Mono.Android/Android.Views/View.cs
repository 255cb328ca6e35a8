// Stand-in for Android.Views.View of Mono.Android: a view holding what is set on it, raising its events, and finding views of its tree by id.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views.Accessibility;

namespace Android.Views
{
    public partial class View : Java.Lang.Object
    {
        AccessibilityDelegate accessibilityDelegate;

        public View(Context context)
        {
            Context = context;
            // A live view has a peer handle: the app checks it before touching a view.
            Handle = (IntPtr)1;
        }

        public Context Context { get; }

        /// <summary>
        /// Ids start at 0 here, where Android's start at NO_ID (-1), so FindViewById(0) finds the
        /// first view that was given no id.
        /// </summary>
        public int Id { get; set; }

        public virtual ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        public bool Focusable { get; set; }

        public bool IsFocused { get; private set; }

        public string ContentDescription { get; set; }

        public Java.Lang.Object Tag { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public ViewGroup Parent { get; internal set; }

        public Drawable Background { get; set; }

        // No window: a view is attached to none.
        public Java.Lang.Object WindowToken => null;

        public event EventHandler Click;

        public event EventHandler<TouchEventArgs> Touch;

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public virtual bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        public bool DispatchTouchEvent(MotionEvent e)
        {
            var args = new TouchEventArgs(e);
            Touch?.Invoke(this, args);
            return Touch != null && args.Handled;
        }

        /// <summary>Takes the focus from the view of the same tree that had it.</summary>
        public bool RequestFocus()
        {
            var root = this;
            while (root.Parent != null) {
                root = root.Parent;
            }
            var old = root.FindFocus();
            if (old != this) {
                if (old != null) {
                    old.IsFocused = false;
                    old.FocusChange?.Invoke(old, new FocusChangeEventArgs(false));
                }
                IsFocused = true;
                FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
            }
            // This gives true even for a view that is not focusable or is hidden, whereas Android
            // refuses such a view and returns false.
            return true;
        }

        public virtual View FindFocus() => IsFocused ? this : null;

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public virtual View FindViewById(int id) => Id == id ? this : null;

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        // Padding and scrolling are the renderer's.
        public void SetPadding(int left, int top, int right, int bottom) { }

        public void ScrollTo(int x, int y) { }

        /// <summary>
        /// This always gives false here, whereas Android's works out the new scroll and returns
        /// whether it hit the over-scroll limit.
        /// </summary>
        protected virtual bool OverScrollBy(int deltaX, int deltaY, int scrollX, int scrollY, int scrollRangeX, int scrollRangeY, int maxOverScrollX, int maxOverScrollY, bool isTouchEvent) => false;

        /// <summary>
        /// The delegate is kept but never called here, unlike Android, which asks it when it builds
        /// accessibility info.
        /// </summary>
        public void SetAccessibilityDelegate(AccessibilityDelegate accessibilityDelegate) => this.accessibilityDelegate = accessibilityDelegate;

        // No accessibility service listens.
        public void SendAccessibilityEvent(EventTypes eventType) { }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(MotionEvent e)
            {
                Event = e;
            }

            public MotionEvent Event { get; }

            public bool Handled { get; set; } = true;
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }

        public class AccessibilityDelegate : Java.Lang.Object
        {
            public virtual void OnInitializeAccessibilityNodeInfo(View host, AccessibilityNodeInfo info) { }
        }
    }
}
