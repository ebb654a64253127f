// Stand-in for Mono.Android (Android.Widget): text, buttons, images, progress bars, layouts and the video view,
// each keeping what it shows in plain properties.
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Runtime;
using Android.Text;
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

        public TextView(Context context)
            : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            ReadAttributes(attrs);
        }

        /// <summary>
        /// The style arguments only reach the base constructor, and ReadAttributes sees just the
        /// raw attribute values. A style's text, hint or colour is therefore never applied, whereas
        /// Android resolves them through defStyleAttr and defStyleRes.
        /// </summary>
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            ReadAttributes(attrs);
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
            ReadAttributes(attrs);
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
        /// Setting the text tells BeforeTextChanged, OnTextChanged, TextChanged and AfterTextChanged, as Android
        /// tells its text watchers.
        /// </summary>
        public ICharSequence TextFormatted
        {
            get => _text;
            set
            {
                var before = _text.Length();
                var text = value ?? new Java.Lang.String(string.Empty);
                BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(_text.ToString(), 0, before, text.Length()));
                _text = text;
                OnTextChanged(_text, 0, before, _text.Length());
                TextChanged?.Invoke(this, new TextChangedEventArgs(_text.ToString(), 0, before, _text.Length()));
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(new Editable(_text.ToString())));
            }
        }

        public string Hint { get; set; }

        public InputTypes InputType { get; set; } = InputTypes.ClassText;

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public IMovementMethod MovementMethod { get; set; }

        /// <summary>
        /// Starts as a fixed black, whereas an Android TextView takes its default text colour from
        /// the theme.
        /// </summary>
        public int CurrentTextColor { get; private set; } = Color.Black;

        public void SetTextColor(Color color)
        {
            CurrentTextColor = color;
        }

        protected virtual void OnTextChanged(ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
        }

        /// <summary>
        /// The device draws no compound drawables.
        /// </summary>
        public virtual void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom)
        {
        }

        /// <summary>
        /// Start and end are left and right: the device lays out left to right.
        /// </summary>
        public void SetCompoundDrawablesRelativeWithIntrinsicBounds(Drawable start, Drawable top, Drawable end, Drawable bottom)
        {
            // Android also sets each drawable's bounds to its intrinsic size before showing it.
            // Here the drawables pass through with whatever bounds they had, to a method that
            // keeps nothing.
            SetCompoundDrawables(start, top, end, bottom);
        }

        /// <summary>
        /// The text attributes of a layout file: text, hint, textColor, inputType.
        /// </summary>
        private void ReadAttributes(IAttributeSet attrs)
        {
            if (attrs == null)
            {
                return;
            }
            const string android = LayoutAttributeSet.AndroidNamespace;
            var text = attrs.GetAttributeValue(android, "text");
            if (text != null)
            {
                Text = ViewAttributes.Text(text);
            }
            var hint = attrs.GetAttributeValue(android, "hint");
            if (hint != null)
            {
                Hint = ViewAttributes.Text(hint);
            }
            var color = ViewAttributes.Color(attrs.GetAttributeValue(android, "textColor"));
            if (color != null)
            {
                SetTextColor(color.Value);
            }
            var inputType = attrs.GetAttributeValue(android, "inputType");
            if (inputType != null)
            {
                InputType = inputType.Split('|').Aggregate((InputTypes)0, (types, name) => types | InputTypeOf(name.Trim()));
            }
        }

        private static InputTypes InputTypeOf(string name)
        {
            switch (name)
            {
                case "textPassword":
                    return InputTypes.ClassText | InputTypes.TextVariationPassword;
                case "textVisiblePassword":
                    return InputTypes.ClassText | InputTypes.TextVariationVisiblePassword;
                case "textWebPassword":
                    return InputTypes.ClassText | InputTypes.TextVariationWebPassword;
                case "textEmailAddress":
                    return InputTypes.ClassText | InputTypes.TextVariationEmailAddress;
                case "number":
                    return InputTypes.ClassNumber;
                case "numberPassword":
                    return InputTypes.ClassNumber | InputTypes.NumberVariationPassword;
                case "phone":
                    return InputTypes.ClassPhone;
                case "none":
                    return 0;
                // Any other name, such as textMultiLine or numberDecimal, gives only ClassText
                // here and drops the class or flags Android sets for it. On Android, numberDecimal
                // is ClassNumber with the decimal flag.
                default:
                    return InputTypes.ClassText;
            }
        }

        private sealed class Editable : Java.Lang.Object, IEditable
        {
            private readonly string _text;

            public Editable(string text)
            {
                _text = text;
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

        public Button(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected Button(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// A button that is checked or not; a tap toggles it before the click handlers run.
    /// </summary>
    [Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
    public abstract class CompoundButton : Button
    {
        private bool _checked;

        protected CompoundButton(Context context)
            : base(context)
        {
        }

        protected CompoundButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            // Only the literal "true" checks the button here, while Android also resolves a
            // resource or style reference given for this attribute.
            Checked = attrs?.GetAttributeValue(LayoutAttributeSet.AndroidNamespace, "checked") == "true";
        }

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                {
                    return;
                }
                _checked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public void Toggle()
        {
            Checked = !Checked;
        }

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }

    [Register("android/widget/CheckBox", DoNotGenerateAcw = true)]
    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context)
            : base(context)
        {
        }

        public CheckBox(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    [Register("android/widget/Switch", DoNotGenerateAcw = true)]
    public class Switch : CompoundButton
    {
        public Switch(Context context)
            : base(context)
        {
        }

        public Switch(Context context, IAttributeSet attrs)
            : base(context, attrs)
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
            ReadAttributes(attrs);
        }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            ReadAttributes(attrs);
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

        private void ReadAttributes(IAttributeSet attrs)
        {
            var source = attrs?.GetAttributeValue(LayoutAttributeSet.AndroidNamespace, "src");
            if (source != null)
            {
                SetImageDrawable(ViewAttributes.Drawable(source));
            }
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
            Indeterminate = attrs?.GetAttributeValue(LayoutAttributeSet.AndroidNamespace, "indeterminate") == "true";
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
            Orientation = attrs?.GetAttributeValue(LayoutAttributeSet.AndroidNamespace, "orientation") == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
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
                // Android prepares the video asynchronously once a source is set and the surface
                // exists, and then calls the listener. Here the listener runs synchronously on the
                // first Start after each source, with a new MediaPlayer and no media loaded.
                _preparedListener?.OnPrepared(_player);
            }
            // This is only a flag: no frame is decoded or drawn, and Pause just clears it.
            IsPlaying = true;
        }

        public void Pause()
        {
            IsPlaying = false;
        }
    }
}
