// Stand-in for Mono.Android (Android.Widget): text, buttons, images, progress bars, layouts and the video view,
// each keeping what it shows in plain properties.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Runtime;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : View
    {
        private ICharSequence _text = new Java.Lang.String(string.Empty);
        private readonly Drawable[] _compoundDrawables = new Drawable[4];

        public TextView(Context context)
            : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public string Text
        {
            get => _text.ToString();
            set => TextFormatted = new Java.Lang.String(value);
        }

        /// <summary>
        /// Setting the text tells OnTextChanged, as Android does.
        /// </summary>
        public ICharSequence TextFormatted
        {
            get => _text;
            set
            {
                var before = _text.Length();
                _text = value ?? new Java.Lang.String(string.Empty);
                OnTextChanged(_text, 0, before, _text.Length());
            }
        }

        public IMovementMethod MovementMethod { get; set; }

        public int CurrentTextColor { get; private set; } = Color.Black;

        public void SetTextColor(Color color)
        {
            CurrentTextColor = color;
        }

        protected virtual void OnTextChanged(ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
        }

        /// <summary>
        /// Left, top, right, bottom.
        /// </summary>
        public Drawable[] GetCompoundDrawables()
        {
            return (Drawable[])_compoundDrawables.Clone();
        }

        public virtual void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom)
        {
            _compoundDrawables[0] = left;
            _compoundDrawables[1] = top;
            _compoundDrawables[2] = right;
            _compoundDrawables[3] = bottom;
        }

        /// <summary>
        /// Start and end are left and right: the device lays out left to right.
        /// </summary>
        public void SetCompoundDrawablesRelativeWithIntrinsicBounds(Drawable start, Drawable top, Drawable end, Drawable bottom)
        {
            SetCompoundDrawables(start, top, end, bottom);
        }
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public class EditText : TextView
    {
        public EditText(Context context)
            : base(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected EditText(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public class Button : TextView
    {
        public Button(Context context)
            : base(context)
        {
        }

        public Button(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected Button(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// Shows one image at a time: a resource, a bitmap, a drawable or an address; the last one set wins.
    /// </summary>
    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public class ImageView : View
    {
        public ImageView(Context context)
            : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Drawable Drawable { get; private set; }

        public Bitmap Bitmap { get; private set; }

        public Android.Net.Uri ImageUri { get; private set; }

        public Color? ColorFilter { get; private set; }

        public void SetImageResource(int resId)
        {
            Show(new Drawable(resId), null, null);
        }

        public void SetImageDrawable(Drawable drawable)
        {
            Show(drawable, null, null);
        }

        public void SetImageBitmap(Bitmap bm)
        {
            Show(null, bm, null);
        }

        public void SetImageURI(Android.Net.Uri uri)
        {
            Show(null, null, uri);
        }

        public void SetColorFilter(Color color)
        {
            ColorFilter = color;
        }

        private void Show(Drawable drawable, Bitmap bitmap, Android.Net.Uri uri)
        {
            Drawable = drawable;
            Bitmap = bitmap;
            ImageUri = uri;
        }
    }

    [Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
    public class ProgressBar : View
    {
        public ProgressBar(Context context)
            : base(context)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public bool Indeterminate { get; set; }
    }

    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context)
            : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context)
            : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Orientation Orientation { get; set; }
    }

    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1
    }

    /// <summary>
    /// Keeps the video it was given and whether it plays; the prepared listener hears of a source once Start runs.
    /// </summary>
    [Register("android/widget/VideoView", DoNotGenerateAcw = true)]
    public class VideoView : SurfaceView
    {
        private MediaPlayer.IOnPreparedListener _preparedListener;
        private MediaPlayer _player;

        public VideoView(Context context)
            : base(context)
        {
        }

        public VideoView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public Android.Net.Uri VideoUri { get; private set; }

        public bool IsPlaying { get; private set; }

        public void SetVideoPath(string path)
        {
            SetVideoURI(Android.Net.Uri.Parse(path));
        }

        public void SetVideoURI(Android.Net.Uri uri)
        {
            VideoUri = uri;
            _player = null;
            IsPlaying = false;
        }

        public void SetOnPreparedListener(MediaPlayer.IOnPreparedListener listener)
        {
            _preparedListener = listener;
        }

        public void Start()
        {
            if (VideoUri == null)
            {
                return;
            }
            if (_player == null)
            {
                _player = new MediaPlayer();
                _preparedListener?.OnPrepared(_player);
            }
            IsPlaying = true;
        }

        public void Pause()
        {
            IsPlaying = false;
        }
    }
}
