// Stand-in for AndroidX ViewPager (pager and adapter), ConstraintLayout, SwipeRefreshLayout and Core (ContextCompat,
// DrawableCompat).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager.Widget
{
    /// <summary>
    /// The pages of a view pager: the pager asks for the pages around the current one and drops the others.
    /// </summary>
    [Register("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
    public abstract class PagerAdapter : Java.Lang.Object
    {
        public const int PositionUnchanged = -1;
        public const int PositionNone = -2;

        private readonly List<ViewPager> _pagers = new List<ViewPager>();

        protected PagerAdapter()
        {
        }

        protected PagerAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract int Count { get; }

        public virtual void StartUpdate(ViewGroup container)
        {
        }

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            throw new Java.Lang.UnsupportedOperationException("Required method instantiateItem was not overridden");
        }

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            throw new Java.Lang.UnsupportedOperationException("Required method destroyItem was not overridden");
        }

        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
        }

        public virtual void FinishUpdate(ViewGroup container)
        {
        }

        public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);

        /// <summary>
        /// Where a page now is: PositionUnchanged (the default) keeps it, PositionNone drops it.
        /// </summary>
        public virtual int GetItemPosition(Java.Lang.Object @object)
        {
            return PositionUnchanged;
        }

        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            return null;
        }

        public string GetPageTitle(int position)
        {
            return GetPageTitleFormatted(position)?.ToString();
        }

        /// <summary>
        /// The pagers showing this adapter update their pages (and their tab layouts their tabs).
        /// </summary>
        public virtual void NotifyDataSetChanged()
        {
            // Only the pagers attached through the Adapter setter hear of the change; this stub
            // has no data set observers to notify, unlike the AndroidX adapter.
            foreach (var pager in _pagers.ToArray())
            {
                pager.DataSetChanged();
            }
        }

        internal void Attach(ViewPager pager)
        {
            _pagers.Add(pager);
        }

        internal void Detach(ViewPager pager)
        {
            _pagers.Remove(pager);
        }
    }

    /// <summary>
    /// Shows the current page of its adapter and keeps OffscreenPageLimit pages on each side made; the current
    /// page is the adapter's primary item. Changing it tells the page change listeners.
    /// </summary>
    [Register("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
    public class ViewPager : ViewGroup
    {
        private readonly List<IOnPageChangeListener> _listeners = new List<IOnPageChangeListener>();
        private readonly SortedDictionary<int, Java.Lang.Object> _items = new SortedDictionary<int, Java.Lang.Object>();
        private PagerAdapter _adapter;
        private int _offscreenPageLimit = 1;

        public ViewPager(Context context)
            : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public PagerAdapter Adapter
        {
            get => _adapter;
            set
            {
                if (_adapter != null)
                {
                    _adapter.StartUpdate(this);
                    foreach (var item in _items)
                    {
                        _adapter.DestroyItem(this, item.Key, item.Value);
                    }
                    _adapter.FinishUpdate(this);
                    _adapter.Detach(this);
                    _items.Clear();
                }
                _adapter = value;
                CurrentItem = 0;
                _adapter?.Attach(this);
                Populate();
                AdapterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int OffscreenPageLimit
        {
            get => _offscreenPageLimit;
            set
            {
                _offscreenPageLimit = Math.Max(1, value);
                Populate();
            }
        }

        public int CurrentItem { get; private set; }

        /// <summary>
        /// The view of the current page, the one the device shows; null when it has none.
        /// </summary>
        internal View CurrentPageView
        {
            get
            {
                if (_adapter == null || !_items.TryGetValue(CurrentItem, out var item))
                {
                    return null;
                }
                for (var i = 0; i < ChildCount; i++)
                {
                    if (_adapter.IsViewFromObject(GetChildAt(i), item))
                    {
                        return GetChildAt(i);
                    }
                }
                return null;
            }
        }

        internal event EventHandler AdapterChanged;

        internal event EventHandler DataChanged;

        public void AddOnPageChangeListener(IOnPageChangeListener listener)
        {
            _listeners.Add(listener);
        }

        public void RemoveOnPageChangeListener(IOnPageChangeListener listener)
        {
            _listeners.Remove(listener);
        }

        /// <summary>
        /// The smoothScroll argument is ignored and no scrolling is reported: only OnPageSelected
        /// reaches the listeners, where the AndroidX ViewPager also calls OnPageScrolled and
        /// OnPageScrollStateChanged while the page moves.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (_adapter == null || _adapter.Count == 0)
            {
                return;
            }
            item = Math.Max(0, Math.Min(item, _adapter.Count - 1));
            if (item == CurrentItem)
            {
                return;
            }
            CurrentItem = item;
            Populate();
            foreach (var listener in _listeners.ToArray())
            {
                listener.OnPageSelected(item);
            }
        }

        /// <summary>
        /// The adapter's pages changed: the ones it drops go, the current page stays in range, the rest are made.
        /// </summary>
        internal void DataSetChanged()
        {
            if (_adapter == null)
            {
                return;
            }
            _adapter.StartUpdate(this);
            foreach (var item in new List<KeyValuePair<int, Java.Lang.Object>>(_items))
            {
                // A page is kept only when GetItemPosition answers other than PositionNone and its
                // position is still in range, and it stays at its old position: a new position
                // returned here moves nothing, whereas the AndroidX ViewPager moves the page, and
                // the current item with it, to that position.
                if (_adapter.GetItemPosition(item.Value) == PagerAdapter.PositionNone || item.Key >= _adapter.Count)
                {
                    _items.Remove(item.Key);
                    _adapter.DestroyItem(this, item.Key, item.Value);
                }
            }
            _adapter.FinishUpdate(this);
            CurrentItem = Math.Max(0, Math.Min(CurrentItem, _adapter.Count - 1));
            Populate();
            DataChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Populate()
        {
            if (_adapter == null)
            {
                return;
            }
            var count = _adapter.Count;
            var first = Math.Max(0, CurrentItem - _offscreenPageLimit);
            var last = Math.Min(count - 1, CurrentItem + _offscreenPageLimit);
            _adapter.StartUpdate(this);
            foreach (var item in new List<KeyValuePair<int, Java.Lang.Object>>(_items))
            {
                if (item.Key < first || item.Key > last)
                {
                    _items.Remove(item.Key);
                    _adapter.DestroyItem(this, item.Key, item.Value);
                }
            }
            for (var position = first; position <= last; position++)
            {
                if (!_items.ContainsKey(position))
                {
                    _items[position] = _adapter.InstantiateItem(this, position);
                }
            }
            if (_items.TryGetValue(CurrentItem, out var current))
            {
                _adapter.SetPrimaryItem(this, CurrentItem, current);
            }
            _adapter.FinishUpdate(this);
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
    }
}

namespace AndroidX.Core.Content
{
    [Register("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
    public class ContextCompat : Java.Lang.Object
    {
        /// <summary>
        /// Reads the color from the resources with no theme, where ContextCompat on API 23 and up
        /// asks the context for it, so a themed color can come out different here.
        /// </summary>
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
