// Stand-in for Android.Widget.TextView of Mono.Android: a view holding its text, hint, font and input settings, passing new text through its input filters and raising its text and editor events.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public partial class TextView : View
    {
        Java.Lang.ICharSequence text = new Java.Lang.String("");
        IInputFilter[] filters = new IInputFilter[0];

        public TextView(Context context) : base(context) { }

        public string Text
        {
            get => text.ToString();
            set => TextFormatted = new Java.Lang.String(value ?? "");
        }

        /// <summary>New text goes through the input filters as into an empty field, as Android's setText does.</summary>
        public Java.Lang.ICharSequence TextFormatted
        {
            get => text;
            set => Edit(value ?? new Java.Lang.String(""), false);
        }

        /// <summary>Text typed at the end of the field: the input filters see it against the text already there, as a keyboard's input.</summary>
        public void Append(string value) => Edit(new Java.Lang.String(value), true);

        void Edit(Java.Lang.ICharSequence source, bool append)
        {
            var dest = new SpannableString(append ? text : new Java.Lang.String(""));
            foreach (var filter in filters) {
                source = filter.FilterFormatted(source, 0, source.Length(), dest, dest.Length(), dest.Length()) ?? source;
            }
            text = append ? TextUtils.ConcatFormatted(text, source) : source;
            TextChanged?.Invoke(this, new TextChangedEventArgs());
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs());
        }

        public Java.Lang.ICharSequence HintFormatted { get; set; }

        public string Hint
        {
            get => HintFormatted?.ToString();
            set => HintFormatted = value == null ? null : new Java.Lang.String(value);
        }

        public IMovementMethod MovementMethod { get; set; }

        public Typeface Typeface { get; set; }

        public float TextSize { get; set; }

        public GravityFlags Gravity { get; set; }

        public ImeAction ImeOptions { get; set; }

        public InputTypes InputType { get; set; }

        public int CurrentTextColor { get; private set; }

        public int CurrentHintTextColor { get; private set; }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetText(string text, BufferType type) => Text = text;

        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = Typeface.Create(tf, style);

        public void SetTextColor(Color color) => CurrentTextColor = color;

        public void SetHintTextColor(Color color) => CurrentHintTextColor = color;

        public void SetFilters(IInputFilter[] filters) => this.filters = filters;

        // Sizes and compound drawables are the renderer's.
        public void SetHeight(int pixels) { }

        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom) { }

        /// <summary>The keyboard's action key was pressed.</summary>
        public void OnEditorAction(ImeAction actionCode) => EditorAction?.Invoke(this, new EditorActionEventArgs(actionCode));

        public sealed class BufferType : Java.Lang.Object
        {
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(ImeAction actionId)
            {
                ActionId = actionId;
            }

            public ImeAction ActionId { get; }

            public bool Handled { get; set; }
        }
    }
}
