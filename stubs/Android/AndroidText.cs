// Stand-in for Mono.Android (Android.Text, Android.Text.Style, Android.Text.Method): input types, text change event
// arguments, and spannable text that keeps its spans.
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    public enum SpanTypes
    {
        ExclusiveExclusive = 33
    }

    [System.Flags]
    public enum InputTypes
    {
        ClassText = 0x1,
        ClassNumber = 0x2,
        ClassPhone = 0x3,
        NumberVariationPassword = 0x10,
        TextVariationEmailAddress = 0x20,
        TextVariationPassword = 0x80,
        TextVariationVisiblePassword = 0x90,
        TextVariationWebPassword = 0xe0
    }

    [Register("android/text/Editable")]
    public interface IEditable : ICharSequence
    {
    }

    public class TextChangedEventArgs : System.EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public IEnumerable<char> Text { get; }

        public int Start { get; }

        public int BeforeCount { get; }

        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : System.EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable)
        {
            Editable = editable;
        }

        public IEditable Editable { get; }
    }

    [Register("android/text/SpannableString", DoNotGenerateAcw = true)]
    public class SpannableString : Object, ICharSequence
    {
        private readonly string _text;
        private readonly List<(Object What, int Start, int End, SpanTypes Flags)> _spans = new List<(Object, int, int, SpanTypes)>();

        public SpannableString(string source)
        {
            // A null source becomes empty text here, while Android's SpannableString throws a
            // NullPointerException for it.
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
            // Setting the same span object again adds a second entry here, whereas Android moves
            // the existing span to the new range.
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
