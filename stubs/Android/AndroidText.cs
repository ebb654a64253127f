// Stand-in for Mono.Android (Android.Text, Android.Text.Style, Android.Text.Method): spannable text that keeps its spans.
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    public enum SpanTypes
    {
        ExclusiveExclusive = 33
    }

    [Register("android/text/SpannableString", DoNotGenerateAcw = true)]
    public class SpannableString : Object, ICharSequence
    {
        private readonly string _text;
        private readonly List<(Object What, int Start, int End, SpanTypes Flags)> _spans = new List<(Object, int, int, SpanTypes)>();

        public SpannableString(string source)
        {
            _text = source ?? string.Empty;
        }

        public IReadOnlyList<(Object What, int Start, int End, SpanTypes Flags)> Spans => _spans;

        /// <summary>
        /// A range outside the text, or one that ends before it starts, is an IndexOutOfBoundsException, as in Android.
        /// </summary>
        public void SetSpan(Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end < start || end > _text.Length)
            {
                throw new IndexOutOfBoundsException("setSpan (" + start + " ... " + end + ") has bad range for length " + _text.Length);
            }
            _spans.Add((what, start, end, flags));
        }

        public int Length()
        {
            return _text.Length;
        }

        public override string ToString()
        {
            return _text;
        }
    }
}

namespace Android.Text.Style
{
    [Register("android/text/style/ForegroundColorSpan", DoNotGenerateAcw = true)]
    public class ForegroundColorSpan : Object
    {
        public ForegroundColorSpan(Android.Graphics.Color color)
        {
            ForegroundColor = color;
        }

        public int ForegroundColor { get; }
    }
}

namespace Android.Text.Method
{
    [Register("android/text/method/MovementMethod")]
    public interface IMovementMethod : IJavaObject
    {
    }

    [Register("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
    public class LinkMovementMethod : Object, IMovementMethod
    {
    }
}
