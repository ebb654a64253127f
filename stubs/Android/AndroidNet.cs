// Stand-in for Mono.Android (Android.Net.Uri): a parsed address that keeps the text it was made from.
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public sealed class Uri : Java.Lang.Object
    {
        private readonly string _text;

        private Uri(string text)
        {
            _text = text;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public static Uri FromFile(Java.IO.File file)
        {
            return new Uri(new System.Uri(file.AbsolutePath).AbsoluteUri);
        }

        /// <summary>
        /// The part before the first colon, or null for a relative address such as a bare path.
        /// </summary>
        public string Scheme
        {
            get
            {
                var colon = _text.IndexOf(':');
                var slash = _text.IndexOf('/');
                return colon > 0 && (slash < 0 || colon < slash) ? _text.Substring(0, colon) : null;
            }
        }

        public string Path
        {
            get
            {
                if (Scheme == null)
                {
                    return _text;
                }
                return System.Uri.TryCreate(_text, System.UriKind.Absolute, out var uri) ? System.Uri.UnescapeDataString(uri.AbsolutePath) : null;
            }
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
