// Stand-in for AndroidX.RecyclerView (AndroidX.RecyclerView.Widget): a recycler view that shows a window of rows of
// its adapter (a holder made or reused and bound per row), its adapter, holders, layout managers and scroll listeners.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    /// <summary>
    /// Shows a window of its adapter's rows (WindowSize at a time, from the first visible position): each row in
    /// the window has a holder made (or reused from the recycled ones of its view type) and bound, and is a child
    /// of the view in order; rows that leave the window are recycled. Scrolling moves the window and tells the
    /// scroll listeners.
    /// </summary>
    [Register("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
    public class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;

        /// <summary>
        /// How many rows the device's screen shows at once.
        /// </summary>
        internal const int WindowSize = 5;

        /// <summary>
        /// The height of a row, in pixels, for the scroll distances told to listeners.
        /// </summary>
        internal const int RowHeight = 100;

        private readonly List<ViewHolder> _shown = new List<ViewHolder>();
        private readonly Dictionary<int, Stack<ViewHolder>> _recycled = new Dictionary<int, Stack<ViewHolder>>();
        private readonly List<OnScrollListener> _scrollListeners = new List<OnScrollListener>();
        private Adapter _adapter;
        private LayoutManager _layoutManager;
        private int _first;

        public RecyclerView(Context context)
            : base(context)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The position of the first row shown, or NoPosition when none is.
        /// </summary>
        internal int FirstVisiblePosition => _shown.Count > 0 ? _shown[0].AdapterPosition : NoPosition;

        public Adapter GetAdapter()
        {
            return _adapter;
        }

        public virtual void SetAdapter(Adapter adapter)
        {
            if (_adapter != null)
            {
                RecycleAll();
                _adapter.Detach(this);
            }
            _recycled.Clear();
            _adapter = adapter;
            _first = 0;
            _adapter?.Attach(this);
            // Lays out rows at once, even with no layout manager; an AndroidX RecyclerView lays
            // out during its layout pass and shows no rows without a layout manager.
            Layout();
        }

        public LayoutManager GetLayoutManager()
        {
            return _layoutManager;
        }

        public void SetLayoutManager(LayoutManager layout)
        {
            _layoutManager = layout;
            if (layout != null)
            {
                layout.RecyclerView = this;
            }
        }

        public void AddOnScrollListener(OnScrollListener listener)
        {
            _scrollListeners.Add(listener);
        }

        public ViewHolder GetChildViewHolder(View child)
        {
            return _shown.FirstOrDefault(h => h.ItemView == child);
        }

        public int GetChildAdapterPosition(View child)
        {
            return GetChildViewHolder(child)?.AdapterPosition ?? NoPosition;
        }

        public ViewHolder FindViewHolderForAdapterPosition(int position)
        {
            return _shown.FirstOrDefault(h => h.AdapterPosition == position);
        }

        /// <summary>
        /// Moves the window the least that shows the row, then tells the scroll listeners.
        /// </summary>
        public virtual void ScrollToPosition(int position)
        {
            var first = _first;
            if (position < first)
            {
                first = position;
            }
            else if (position >= first + WindowSize)
            {
                first = position - WindowSize + 1;
            }
            MoveWindow(first);
        }

        private void MoveWindow(int first)
        {
            var before = _first;
            _first = first;
            Layout();
            // Listeners get the rows moved times RowHeight as dy, with dx always 0, whatever the
            // layout manager's orientation; in AndroidX, a jump made by ScrollToPosition is
            // reported after layout with dx and dy both 0.
            var moved = (_first - before) * RowHeight;
            foreach (var listener in _scrollListeners.ToArray())
            {
                listener.OnScrolled(this, 0, moved);
            }
        }

        /// <summary>
        /// Every row is bound again (the holders go to the recycled ones first).
        /// </summary>
        internal void DataSetChanged()
        {
            RecycleAll();
            Layout();
        }

        private void Layout()
        {
            var count = _adapter?.ItemCount ?? 0;
            _first = Math.Max(0, Math.Min(_first, count - WindowSize));
            var last = Math.Min(count, _first + WindowSize) - 1;
            foreach (var holder in _shown.Where(h => h.AdapterPosition < _first || h.AdapterPosition > last).ToList())
            {
                Recycle(holder);
            }
            for (var position = _first; position <= last; position++)
            {
                if (FindViewHolderForAdapterPosition(position) == null)
                {
                    var viewType = _adapter.GetItemViewType(position);
                    var holder = Obtain(viewType);
                    holder.AdapterPosition = position;
                    _shown.Add(holder);
                    _adapter.OnBindViewHolder(holder, position);
                }
            }
            _shown.Sort((a, b) => a.AdapterPosition.CompareTo(b.AdapterPosition));
            RemoveAllViews();
            foreach (var holder in _shown)
            {
                AddView(holder.ItemView);
            }
        }

        private ViewHolder Obtain(int viewType)
        {
            if (_recycled.TryGetValue(viewType, out var pool) && pool.Count > 0)
            {
                return pool.Pop();
            }
            var holder = _adapter.OnCreateViewHolder(this, viewType);
            holder.ItemViewType = viewType;
            return holder;
        }

        private void Recycle(ViewHolder holder)
        {
            _shown.Remove(holder);
            RemoveView(holder.ItemView);
            _adapter?.OnViewRecycled(holder);
            holder.AdapterPosition = NoPosition;
            if (!_recycled.TryGetValue(holder.ItemViewType, out var pool))
            {
                _recycled[holder.ItemViewType] = pool = new Stack<ViewHolder>();
            }
            pool.Push(holder);
        }

        private void RecycleAll()
        {
            foreach (var holder in _shown.ToList())
            {
                Recycle(holder);
            }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
        public abstract class Adapter : Java.Lang.Object
        {
            private readonly List<RecyclerView> _recyclerViews = new List<RecyclerView>();

            protected Adapter()
            {
            }

            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual int GetItemViewType(int position)
            {
                return 0;
            }

            public virtual void OnViewRecycled(Java.Lang.Object holder)
            {
            }

            /// <summary>
            /// The recycler views showing this adapter bind their rows again.
            /// </summary>
            public void NotifyDataSetChanged()
            {
                // Binds again at once; in AndroidX the rows are only marked as changed here and
                // are bound again in the next layout pass.
                ForEach(r => r.DataSetChanged());
            }

            internal void Attach(RecyclerView recyclerView)
            {
                _recyclerViews.Add(recyclerView);
            }

            internal void Detach(RecyclerView recyclerView)
            {
                _recyclerViews.Remove(recyclerView);
            }

            private void ForEach(Action<RecyclerView> action)
            {
                foreach (var recyclerView in _recyclerViews.ToArray())
                {
                    action(recyclerView);
                }
            }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null");
            }

            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public View ItemView { get; }

            public int AdapterPosition { get; internal set; } = NoPosition;

            public int ItemViewType { get; internal set; }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView RecyclerView { get; set; }

            public int ChildCount => RecyclerView?.ChildCount ?? 0;

            public int ItemCount => RecyclerView?.GetAdapter()?.ItemCount ?? 0;

            public virtual void ScrollToPosition(int position)
            {
                RecyclerView?.ScrollToPosition(position);
            }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }
        }
    }

    [Register("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context)
            : this(context, Vertical, false)
        {
        }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
            ReverseLayout = reverseLayout;
        }

        /// <summary>
        /// Orientation and ReverseLayout are only stored; the window and the scroll reports ignore
        /// them, unlike the AndroidX layout manager, which lays out rows by them.
        /// </summary>
        public int Orientation { get; set; }

        public bool ReverseLayout { get; set; }

        /// <summary>
        /// The first row in the recycler view's window, or NoPosition when it shows none.
        /// </summary>
        public int FindFirstVisibleItemPosition()
        {
            return RecyclerView?.FirstVisiblePosition ?? RecyclerView.NoPosition;
        }
    }
}
