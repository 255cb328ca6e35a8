// Stand-in for Android.Text.SpannableStringInternal of Mono.Android: fixed text holding its spans, each over a range with its flags.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Text
{
    public abstract partial class SpannableStringInternal : Java.Lang.Object, ISpannable
    {
        readonly string text;
        readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)>();

        /// <summary>The text of source, with its spans when it has any.</summary>
        protected SpannableStringInternal(Java.Lang.ICharSequence source)
        {
            text = source?.ToString() ?? "";
            if (source is SpannableStringInternal spanned) {
                spans.AddRange(spanned.spans);
            }
        }

        internal IEnumerable<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> Spans => spans;

        public char CharAt(int index) => text[index];

        public int Length() => text.Length;

        public override string ToString() => text;

        /// <summary>The text from start to end, keeping the spans over it, cut to it.</summary>
        public Java.Lang.ICharSequence SubSequenceFormatted(int start, int end)
        {
            var sub = new SpannableString(text.Substring(start, end - start));
            foreach (var span in spans.Where(s => s.Start <= end && s.End >= start)) {
                sub.SetSpan(span.What, Math.Max(span.Start, start) - start, Math.Min(span.End, end) - start, span.Flags);
            }
            return sub;
        }

        /// <summary>A span already set is moved to the new range.</summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end < start || end > text.Length) {
                throw new ArgumentOutOfRangeException(nameof(end), "setSpan (" + start + " ... " + end + ") ends beyond length " + text.Length);
            }
            RemoveSpan(what);
            spans.Add((what, start, end, flags));
        }

        public void RemoveSpan(Java.Lang.Object what) => spans.RemoveAll(s => s.What == what);

        public int GetSpanStart(Java.Lang.Object tag) => spans.Where(s => s.What == tag).Select(s => s.Start).DefaultIfEmpty(-1).First();

        public int GetSpanEnd(Java.Lang.Object tag) => spans.Where(s => s.What == tag).Select(s => s.End).DefaultIfEmpty(-1).First();

        /// <summary>The spans of the type (or a subtype; any type for null) touching start..end; a span ending where a non-empty range starts (or starting where it ends) does not count, as in Android.</summary>
        public Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type) =>
            spans.Where(s => s.Start <= end && s.End >= start && !(s.Start != s.End && start != end && (s.Start == end || s.End == start)))
                .Where(s => type == null || Is(s.What.GetType(), type))
                .Select(s => s.What).ToArray();

        static bool Is(Type t, Java.Lang.Class type) => t != null && (type.Equals(Java.Lang.Class.FromType(t)) || Is(t.BaseType, type));
    }
}
