// Stand-in for Mono.Android (Android.Views): views that keep their state in plain properties (id, visibility,
// alpha, background, clicks), view groups, the layout inflater, menus, windows and key and touch values.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3
    }

    public enum Keycode
    {
        Back = 4,
        Enter = 66
    }

    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0,
        StateHidden = 2,
        StateVisible = 4
    }

    public enum WindowFeatures
    {
        NoTitle = 1
    }

    public enum SurfaceOrientation
    {
        Rotation0 = 0,
        Rotation90 = 1,
        Rotation180 = 2,
        Rotation270 = 3
    }

    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        public View(Context context)
        {
            Context = context;
        }

        /// <summary>
        /// A view of a layout file reads its standard attributes here: id, visibility, alpha, enabled, background.
        /// </summary>
        public View(Context context, IAttributeSet attrs)
            : this(context)
        {
            ReadAttributes(attrs);
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr)
            : this(context, attrs)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : this(context, attrs)
        {
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Context Context { get; }

        public int Id { get; set; } = NoId;

        public ViewStates Visibility { get; set; }

        public float Alpha { get; set; } = 1f;

        public Drawable Background { get; set; }

        public bool Enabled { get; set; } = true;

        public Java.Lang.Object Tag { get; set; }

        public ViewGroup Parent { get; internal set; }

        /// <summary>
        /// Whether the view and every parent up to the root are visible.
        /// </summary>
        public bool IsShown => Visibility == ViewStates.Visible && (Parent == null || Parent.IsShown);

        /// <summary>
        /// Width and Height give the measured size here, while on Android they come from the last
        /// layout pass and stay 0 until one has run.
        /// </summary>
        public int Width => MeasuredWidth;

        public int Height => MeasuredHeight;

        public int MeasuredWidth { get; private set; }

        public int MeasuredHeight { get; private set; }

        public Animation Animation { get; private set; }

        public event EventHandler Click;

        /// <summary>
        /// Runs the click handlers, as a tap does; true when there was one.
        /// </summary>
        public virtual bool PerformClick()
        {
            var click = Click;
            click?.Invoke(this, EventArgs.Empty);
            return click != null;
        }

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            // This is always false and never clicks, whereas Android's View consumes touches on a
            // clickable view and performs the click on the up event.
            return false;
        }

        public void SetBackgroundColor(Color color)
        {
            Background = new ColorDrawable(color);
        }

        /// <summary>
        /// This view when the id is its own, else the first match among its children, depth first.
        /// </summary>
        public virtual View FindViewById(int id)
        {
            // Asking for NoId (-1) returns a view that has no id here, while Android's
            // findViewById returns null for NO_ID.
            return Id == id ? this : null;
        }

        public T FindViewById<T>(int id)
            where T : View
        {
            return (T)FindViewById(id);
        }

        public virtual void BringToFront()
        {
            Parent?.BringChildToFront(this);
        }

        public void StartAnimation(Animation animation)
        {
            Animation = animation;
        }

        public void ClearAnimation()
        {
            Animation = null;
        }

        /// <summary>
        /// The device does no layout pass of its own; measuring runs when Measure is called.
        /// </summary>
        public void RequestLayout()
        {
        }

        /// <summary>
        /// Does nothing, whereas Android schedules the view to be drawn again.
        /// </summary>
        public void Invalidate()
        {
        }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec)
        {
            OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // This takes the size of each spec whatever its mode, while Android's default gives
            // the suggested minimum size for an UNSPECIFIED spec.
            SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
        }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        public static View Inflate(Context context, int resource, ViewGroup root)
        {
            return LayoutInflater.From(context).Inflate(resource, root);
        }

        private void ReadAttributes(IAttributeSet attrs)
        {
            if (attrs == null)
            {
                return;
            }
            const string android = LayoutAttributeSet.AndroidNamespace;
            var id = attrs.GetAttributeValue(android, "id");
            if (id != null)
            {
                var resolved = Android.Content.Res.Resources.App.ReferenceId(id);
                Id = resolved != 0 ? resolved : NoId;
            }
            var visibility = attrs.GetAttributeValue(android, "visibility");
            if (visibility != null)
            {
                Visibility = ViewAttributes.Visibility(visibility);
            }
            var alpha = attrs.GetAttributeValue(android, "alpha");
            if (alpha != null)
            {
                Alpha = float.Parse(alpha, System.Globalization.CultureInfo.InvariantCulture);
            }
            var enabled = attrs.GetAttributeValue(android, "enabled");
            if (enabled != null)
            {
                Enabled = enabled != "false";
            }
            var background = attrs.GetAttributeValue(android, "background");
            if (background != null)
            {
                Background = ViewAttributes.Drawable(background);
            }
        }

        public static class MeasureSpec
        {
            private const int ModeMask = 0x3 << 30;

            public static int GetSize(int measureSpec)
            {
                return measureSpec & ~ModeMask;
            }
        }
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public class ViewGroup : View
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context)
            : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public int ChildCount => _children.Count;

        public View GetChildAt(int index)
        {
            return index >= 0 && index < _children.Count ? _children[index] : null;
        }

        public virtual void AddView(View child)
        {
            AddView(child, -1);
        }

        public virtual void AddView(View child, int index)
        {
            // A child that already has a parent is moved here, whereas Android throws an
            // IllegalStateException and asks for removeView on the old parent first.
            child.Parent?.RemoveView(child);
            // An index past ChildCount appends here, while Android throws an
            // IndexOutOfBoundsException for it; a negative index appends in both.
            if (index < 0 || index > _children.Count)
            {
                _children.Add(child);
            }
            else
            {
                _children.Insert(index, child);
            }
            child.Parent = this;
        }

        public virtual void RemoveView(View view)
        {
            if (_children.Remove(view))
            {
                view.Parent = null;
            }
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in _children.ToList())
            {
                RemoveView(child);
            }
        }

        public void BringChildToFront(View child)
        {
            if (_children.Remove(child))
            {
                _children.Add(child);
            }
        }

        public override View FindViewById(int id)
        {
            // Asking for NoId matches a group without an id, as in View.FindViewById, unlike
            // Android.
            if (Id == id)
            {
                return this;
            }
            foreach (var child in _children)
            {
                var found = child.FindViewById(id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }
    }

    [Register("android/view/TextureView", DoNotGenerateAcw = true)]
    public class TextureView : View
    {
        public TextureView(Context context)
            : base(context)
        {
        }

        public TextureView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public TextureView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        public TextureView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected TextureView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("android/view/SurfaceView", DoNotGenerateAcw = true)]
    public class SurfaceView : View
    {
        public SurfaceView(Context context)
            : base(context)
        {
        }

        public SurfaceView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed class MotionEvent : Java.Lang.Object
    {
        private readonly float _x;
        private readonly float _y;

        private MotionEvent(MotionEventActions action, float x, float y)
        {
            Action = action;
            _x = x;
            _y = y;
        }

        public MotionEventActions Action { get; set; }

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
        {
            // The down time, event time and meta state are dropped here, so only the action and
            // position can be read back.
            return new MotionEvent(action, x, y);
        }

        public float GetX()
        {
            return _x;
        }

        public float GetY()
        {
            return _y;
        }
    }

    [Register("android/view/MenuItem")]
    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }

        string TitleFormatted { get; }

        bool IsVisible { get; }

        IMenuItem SetIcon(int iconRes);

        IMenuItem SetVisible(bool visible);
    }

    [Register("android/view/Menu")]
    public interface IMenu : IJavaObject
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);

        IMenuItem FindItem(int id);

        int Size();

        IMenuItem GetItem(int index);

        void Clear();
    }

    /// <summary>
    /// An options menu: its items in the order they were added.
    /// </summary>
    internal sealed class Menu : Java.Lang.Object, IMenu
    {
        private readonly List<MenuItem> _items = new List<MenuItem>();

        internal Menu(Context context)
        {
            Context = context;
        }

        internal Context Context { get; }

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            // The group id and order are dropped, so items keep the order they were added in,
            // whereas Android's menu sorts items by their order value.
            var item = new MenuItem(itemId, title);
            _items.Add(item);
            return item;
        }

        public IMenuItem FindItem(int id)
        {
            return _items.FirstOrDefault(i => i.ItemId == id);
        }

        public int Size()
        {
            return _items.Count;
        }

        public IMenuItem GetItem(int index)
        {
            return _items[index];
        }

        public void Clear()
        {
            _items.Clear();
        }
    }

    /// <summary>
    /// A menu item keeps its id, title, icon (a drawable resource id, 0 for none) and whether it shows.
    /// </summary>
    internal sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        internal MenuItem(int itemId, string title)
        {
            ItemId = itemId;
            TitleFormatted = title;
        }

        public int ItemId { get; }

        public string TitleFormatted { get; private set; }

        public bool IsVisible { get; private set; } = true;

        public int IconResourceId { get; private set; }

        public IMenuItem SetIcon(int iconRes)
        {
            IconResourceId = iconRes;
            return this;
        }

        public IMenuItem SetVisible(bool visible)
        {
            IsVisible = visible;
            return this;
        }
    }

    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public class Window : Java.Lang.Object
    {
        public SoftInput SoftInputMode { get; private set; }

        public void SetSoftInputMode(SoftInput mode)
        {
            SoftInputMode = mode;
        }

        /// <summary>
        /// Every feature is supported and now on.
        /// </summary>
        public bool RequestFeature(WindowFeatures featureId)
        {
            // Nothing is checked here, while Android throws an AndroidRuntimeException when this
            // is called after the content view is set.
            return true;
        }
    }

    [Register("android/view/WindowManager")]
    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    /// <summary>
    /// The device's screen: the size the app's resources give (1080 x 1920 unless set).
    /// </summary>
    [Register("android/view/Display", DoNotGenerateAcw = true)]
    public class Display : Java.Lang.Object
    {
        public void GetMetrics(DisplayMetrics outMetrics)
        {
            var screen = Android.Content.Res.Resources.App.DisplayMetrics;
            outMetrics.WidthPixels = screen.WidthPixels;
            outMetrics.HeightPixels = screen.HeightPixels;
            outMetrics.Density = screen.Density;
        }
    }
}

namespace Android.Views.Animations
{
    public enum RepeatMode
    {
        Restart = 1,
        Reverse = 2
    }

    public enum Dimension
    {
        Absolute = 0,
        RelativeToSelf = 1,
        RelativeToParent = 2
    }

    /// <summary>
    /// An animation keeps its settings; the device shows the view that runs it as it stands, with no frames.
    /// </summary>
    [Register("android/view/animation/Animation", DoNotGenerateAcw = true)]
    public abstract class Animation : Java.Lang.Object
    {
        public const int Infinite = -1;

        public long Duration { get; set; }

        public long StartOffset { get; set; }

        public RepeatMode RepeatMode { get; set; } = RepeatMode.Restart;

        public int RepeatCount { get; set; }
    }

    [Register("android/view/animation/AlphaAnimation", DoNotGenerateAcw = true)]
    public class AlphaAnimation : Animation
    {
        public AlphaAnimation(float fromAlpha, float toAlpha)
        {
            FromAlpha = fromAlpha;
            ToAlpha = toAlpha;
        }

        public float FromAlpha { get; }

        public float ToAlpha { get; }
    }

    [Register("android/view/animation/ScaleAnimation", DoNotGenerateAcw = true)]
    public class ScaleAnimation : Animation
    {
        public ScaleAnimation(float fromX, float toX, float fromY, float toY, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue)
        {
            // The pivot types and values are not kept, whereas Android scales around that pivot.
            FromX = fromX;
            ToX = toX;
            FromY = fromY;
            ToY = toY;
        }

        public float FromX { get; }

        public float ToX { get; }

        public float FromY { get; }

        public float ToY { get; }
    }
}
