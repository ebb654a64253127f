// Stand-in for AndroidX.RecyclerView (AndroidX.RecyclerView.Widget): a recycler view that makes and binds a holder
// per item of its adapter (the device shows every row; none is scrolled off), its adapter, holders, layout
// managers and scroll listeners.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    [Register("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
    public class RecyclerView : ViewGroup
    {
        private readonly Dictionary<View, ViewHolder> _holders = new Dictionary<View, ViewHolder>();
        private readonly List<OnScrollListener> _scrollListeners = new List<OnScrollListener>();
        private Adapter _adapter;
        private LayoutManager _layoutManager;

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

        public Adapter GetAdapter()
        {
            return _adapter;
        }

        public virtual void SetAdapter(Adapter adapter)
        {
            _adapter?.Detach(this);
            _adapter = adapter;
            _adapter?.Attach(this);
            Rebuild();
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
            return child != null && _holders.TryGetValue(child, out var holder) ? holder : null;
        }

        /// <summary>
        /// A scroll by (dx, dy): the device has every row on screen, so only the scroll listeners hear of it.
        /// </summary>
        public void ScrollBy(int dx, int dy)
        {
            foreach (var listener in _scrollListeners.ToArray())
            {
                listener.OnScrolled(this, dx, dy);
            }
        }

        /// <summary>
        /// Recycles the rows there were and makes and binds a holder for each item.
        /// </summary>
        internal void Rebuild()
        {
            foreach (var holder in _holders.Values)
            {
                _adapter?.OnViewRecycled(holder);
            }
            _holders.Clear();
            RemoveAllViews();
            if (_adapter == null)
            {
                return;
            }
            for (var position = 0; position < _adapter.ItemCount; position++)
            {
                var viewType = _adapter.GetItemViewType(position);
                var holder = _adapter.OnCreateViewHolder(this, viewType);
                holder.ItemViewType = viewType;
                holder.AdapterPosition = position;
                _adapter.OnBindViewHolder(holder, position);
                _holders[holder.ItemView] = holder;
                AddView(holder.ItemView);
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
            /// Every change remakes the rows of the recycler views that show this adapter.
            /// </summary>
            public void NotifyDataSetChanged()
            {
                foreach (var recyclerView in _recyclerViews.ToArray())
                {
                    recyclerView.Rebuild();
                }
            }

            internal void Attach(RecyclerView recyclerView)
            {
                _recyclerViews.Add(recyclerView);
            }

            internal void Detach(RecyclerView recyclerView)
            {
                _recyclerViews.Remove(recyclerView);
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

            public int AdapterPosition { get; internal set; } = -1;

            public int ItemViewType { get; internal set; }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView RecyclerView { get; set; }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }

            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState)
            {
            }
        }
    }

    [Register("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context)
        {
        }

        /// <summary>
        /// Every row is on the device's screen: the first one, or -1 when there is none.
        /// </summary>
        public int FindFirstVisibleItemPosition()
        {
            return RecyclerView != null && RecyclerView.ChildCount > 0 ? 0 : -1;
        }
    }
}
