// Stand-in for AndroidX ViewPager, ConstraintLayout, SwipeRefreshLayout and Core (ContextCompat, DrawableCompat).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager.Widget
{
    [Register("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
    public abstract class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }
    }

    /// <summary>
    /// Keeps the current page; changing it tells the page change listeners.
    /// </summary>
    [Register("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
    public class ViewPager : ViewGroup
    {
        private readonly List<IOnPageChangeListener> _listeners = new List<IOnPageChangeListener>();

        public ViewPager(Context context)
            : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public PagerAdapter Adapter { get; set; }

        public int OffscreenPageLimit { get; set; } = 1;

        public int CurrentItem { get; private set; }

        public void AddOnPageChangeListener(IOnPageChangeListener listener)
        {
            _listeners.Add(listener);
        }

        public void RemoveOnPageChangeListener(IOnPageChangeListener listener)
        {
            _listeners.Remove(listener);
        }

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (Adapter != null && Adapter.Count > 0)
            {
                item = Math.Max(0, Math.Min(item, Adapter.Count - 1));
            }
            if (item == CurrentItem)
            {
                return;
            }
            CurrentItem = item;
            foreach (var listener in _listeners.ToArray())
            {
                listener.OnPageSelected(item);
            }
        }

        [Register("androidx/viewpager/widget/ViewPager$OnPageChangeListener")]
        public interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrollStateChanged(int state);

            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);

            void OnPageSelected(int position);
        }
    }
}

namespace AndroidX.ConstraintLayout.Widget
{
    [Register("androidx/constraintlayout/widget/ConstraintLayout", DoNotGenerateAcw = true)]
    public class ConstraintLayout : ViewGroup
    {
        public ConstraintLayout(Context context)
            : base(context)
        {
        }

        public ConstraintLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public ConstraintLayout(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected ConstraintLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

namespace AndroidX.SwipeRefreshLayout.Widget
{
    [Register("androidx/swiperefreshlayout/widget/SwipeRefreshLayout", DoNotGenerateAcw = true)]
    public class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context)
            : base(context)
        {
        }

        public SwipeRefreshLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public bool Refreshing { get; set; }

        public event EventHandler Refresh;

        /// <summary>
        /// A pull: the layout shows it refreshes and tells the Refresh handlers.
        /// </summary>
        public void PerformRefresh()
        {
            Refreshing = true;
            Refresh?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace AndroidX.Core.Content
{
    [Register("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
    public class ContextCompat : Java.Lang.Object
    {
        public static int GetColor(Context context, int id)
        {
            return context.Resources.GetColor(id);
        }

        public static Android.Graphics.Drawables.Drawable GetDrawable(Context context, int id)
        {
            return context.GetDrawable(id);
        }
    }
}

namespace AndroidX.Core.Graphics.Drawable
{
    [Register("androidx/core/graphics/drawable/DrawableCompat", DoNotGenerateAcw = true)]
    public class DrawableCompat : Java.Lang.Object
    {
        public static void SetTint(global::Android.Graphics.Drawables.Drawable drawable, int tint)
        {
            drawable.SetTint(tint);
        }
    }
}
