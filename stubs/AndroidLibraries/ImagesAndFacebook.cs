// Stand-in for Picasso 2.5 (Square.Picasso), CircleImageView (Refractored.Controls) and the Facebook SDK's login
// manager (Xamarin.Facebook.Login): the device fetches no images, so a loaded image is shown as its address.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Square.Picasso
{
    [Register("com/squareup/picasso/Picasso", DoNotGenerateAcw = true)]
    public class Picasso : Java.Lang.Object
    {
        private static Picasso _singleton;

        private Picasso()
        {
        }

        public static Picasso With(Context context)
        {
            return _singleton ?? (_singleton = new Picasso());
        }

        public RequestCreator Load(string path)
        {
            return new RequestCreator(path);
        }
    }

    [Register("com/squareup/picasso/RequestCreator", DoNotGenerateAcw = true)]
    public class RequestCreator : Java.Lang.Object
    {
        private readonly string _path;
        private int _placeholderResId;

        internal RequestCreator(string path)
        {
            _path = path;
        }

        public int ErrorResId { get; private set; }

        public bool IsNoFade { get; private set; }

        public RequestCreator Placeholder(int placeholderResId)
        {
            _placeholderResId = placeholderResId;
            return this;
        }

        public RequestCreator Error(int errorResId)
        {
            ErrorResId = errorResId;
            return this;
        }

        public RequestCreator NoFade()
        {
            IsNoFade = true;
            return this;
        }

        /// <summary>
        /// No address leaves the placeholder (when there is one); an address is shown as the loaded image.
        /// </summary>
        public void Into(ImageView target)
        {
            if (string.IsNullOrEmpty(_path))
            {
                if (_placeholderResId != 0)
                {
                    target.SetImageResource(_placeholderResId);
                }
                return;
            }
            target.SetImageURI(Android.Net.Uri.Parse(_path));
        }
    }
}

namespace Refractored.Controls
{
    [Register("de/hdodenhof/circleimageview/CircleImageView", DoNotGenerateAcw = true)]
    public class CircleImageView : ImageView
    {
        public CircleImageView(Context context)
            : base(context)
        {
        }

        public CircleImageView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}

namespace Xamarin.Facebook.Login
{
    [Register("com/facebook/login/LoginManager", DoNotGenerateAcw = true)]
    public class LoginManager : Java.Lang.Object
    {
        public static LoginManager Instance { get; } = new LoginManager();

        /// <summary>
        /// How many times the app logged out of Facebook.
        /// </summary>
        public int LogOutCount { get; private set; }

        public void LogOut()
        {
            LogOutCount++;
        }
    }
}
