// Stand-in for Mono.Android (Android.Util): layout attribute sets, display sizes, sizes and sparse int arrays.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Util
{
    /// <summary>
    /// The attributes of one element of a layout file, as the layout inflater read them.
    /// </summary>
    [Register("android/util/AttributeSet")]
    public interface IAttributeSet : IJavaObject
    {
        string GetAttributeValue(string namespaceUri, string name);
    }

    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; }

        public int HeightPixels { get; set; }

        public float Density { get; set; } = 1f;
    }

    [Register("android/util/Size", DoNotGenerateAcw = true)]
    public sealed class Size : Java.Lang.Object
    {
        public Size(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        public override string ToString()
        {
            return Width + "x" + Height;
        }
    }

    [Register("android/util/SparseIntArray", DoNotGenerateAcw = true)]
    public class SparseIntArray : Java.Lang.Object
    {
        private readonly SortedDictionary<int, int> _values = new SortedDictionary<int, int>();

        public void Append(int key, int value)
        {
            _values[key] = value;
        }

        public void Put(int key, int value)
        {
            _values[key] = value;
        }

        /// <summary>
        /// 0 for a key that was never put, as in Android.
        /// </summary>
        public int Get(int key)
        {
            return _values.TryGetValue(key, out var value) ? value : 0;
        }
    }
}
