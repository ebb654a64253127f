// Stand-in for Mono.Android (Java.Lang): the exceptions, number helpers and character sequences that the app's own code uses.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException()
        {
        }

        public IllegalArgumentException(string message)
            : base(message)
        {
        }
    }

    [Register("java/lang/UnsupportedOperationException", DoNotGenerateAcw = true)]
    public class UnsupportedOperationException : RuntimeException
    {
        public UnsupportedOperationException()
        {
        }

        public UnsupportedOperationException(string message)
            : base(message)
        {
        }
    }

    [Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException(string message)
            : base(message)
        {
        }
    }

    [Register("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException(string message)
            : base(message)
        {
        }
    }

    [Register("java/lang/NumberFormatException", DoNotGenerateAcw = true)]
    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException(string message)
            : base(message)
        {
        }
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Object
    {
        /// <summary>
        /// As Java: an optional sign and decimal digits only; anything else, null included, is a NumberFormatException.
        /// </summary>
        public static long ParseLong(string s)
        {
            // Only ASCII digits parse here, because .NET's parser takes just 0 to 9; Java's
            // parseLong also takes other Unicode decimal digits, such as Arabic-Indic ones.
            if (s == null || !long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var value))
            {
                throw new NumberFormatException("For input string: \"" + s + "\"");
            }
            return value;
        }

        public static int Signum(long i)
        {
            return System.Math.Sign(i);
        }
    }

    [Register("java/lang/CharSequence")]
    public interface ICharSequence : IJavaObject
    {
        int Length();

        string ToString();
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        private readonly string _value;

        public String(string value)
        {
            _value = value ?? string.Empty;
        }

        public int Length()
        {
            return _value.Length;
        }

        public override string ToString()
        {
            return _value;
        }
    }
}
