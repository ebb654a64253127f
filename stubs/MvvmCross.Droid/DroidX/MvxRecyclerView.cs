// Stand-in for MvvmCross 7 DroidX (MvvmCross.DroidX.RecyclerView and .ItemTemplates): a recycler view fed by
// ItemsSource, an adapter that makes a bound holder per item with the layout its template selector picks, and the
// holders whose data context is their item.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvvmCross.DroidX.RecyclerView.ItemTemplates
{
    public interface IMvxTemplateSelector
    {
        int ItemTemplateId { get; set; }

        int GetItemViewType(object forItemObject);

        int GetItemLayoutId(int fromViewType);
    }

    /// <summary>
    /// One layout for every item: ItemTemplateId.
    /// </summary>
    public class MvxDefaultTemplateSelector : IMvxTemplateSelector
    {
        public MvxDefaultTemplateSelector(int itemTemplateId)
        {
            ItemTemplateId = itemTemplateId;
        }

        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object forItemObject)
        {
            return 0;
        }

        public int GetItemLayoutId(int fromViewType)
        {
            return ItemTemplateId;
        }
    }
}

namespace MvvmCross.DroidX.RecyclerView
{
    public interface IMvxRecyclerAdapter
    {
        IEnumerable ItemsSource { get; set; }

        IMvxTemplateSelector ItemTemplateSelector { get; set; }

        object GetItem(int position);
    }

    public interface IMvxRecyclerViewHolder
    {
        object DataContext { get; set; }
    }

    [Register("mvvmcross/droidx/recyclerview/MvxRecyclerView")]
    public class MvxRecyclerView : AndroidX.RecyclerView.Widget.RecyclerView
    {
        public MvxRecyclerView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            SetLayoutManager(new LinearLayoutManager(context));
        }

        protected MvxRecyclerView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// A new adapter takes over the items and the template selector of the one before.
        /// </summary>
        public new IMvxRecyclerAdapter Adapter
        {
            get => GetAdapter() as IMvxRecyclerAdapter;
            set
            {
                var previous = Adapter;
                if (previous != null && value != null)
                {
                    value.ItemTemplateSelector = value.ItemTemplateSelector ?? previous.ItemTemplateSelector;
                    value.ItemsSource = value.ItemsSource ?? previous.ItemsSource;
                }
                SetAdapter((Adapter)value);
            }
        }

        public IEnumerable ItemsSource
        {
            get => Adapter?.ItemsSource;
            set
            {
                if (Adapter != null)
                {
                    Adapter.ItemsSource = value;
                }
            }
        }

        public IMvxTemplateSelector ItemTemplateSelector
        {
            get => Adapter?.ItemTemplateSelector;
            set
            {
                if (Adapter != null)
                {
                    Adapter.ItemTemplateSelector = value;
                }
            }
        }

        public int ItemTemplateId
        {
            get => ItemTemplateSelector?.ItemTemplateId ?? 0;
            set
            {
                if (ItemTemplateSelector != null)
                {
                    ItemTemplateSelector.ItemTemplateId = value;
                }
                else
                {
                    ItemTemplateSelector = new MvxDefaultTemplateSelector(value);
                }
            }
        }
    }

    public class MvxRecyclerAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter, IMvxRecyclerAdapter
    {
        private IEnumerable _itemsSource;

        public MvxRecyclerAdapter(IMvxAndroidBindingContext bindingContext)
        {
            BindingContext = bindingContext;
        }

        protected MvxRecyclerAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public IMvxAndroidBindingContext BindingContext { get; }

        public IMvxTemplateSelector ItemTemplateSelector { get; set; }

        /// <summary>
        /// The rows follow the items: a collection that reports its changes remakes them on each change.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get => _itemsSource;
            set
            {
                if (ReferenceEquals(_itemsSource, value))
                {
                    return;
                }
                if (_itemsSource is INotifyCollectionChanged oldCollection)
                {
                    oldCollection.CollectionChanged -= OnItemsSourceCollectionChanged;
                }
                _itemsSource = value;
                if (_itemsSource is INotifyCollectionChanged newCollection)
                {
                    newCollection.CollectionChanged += OnItemsSourceCollectionChanged;
                }
                NotifyDataSetChanged();
            }
        }

        public override int ItemCount => _itemsSource?.Cast<object>().Count() ?? 0;

        public object GetItem(int position)
        {
            return _itemsSource?.Cast<object>().ElementAtOrDefault(position);
        }

        public override int GetItemViewType(int position)
        {
            return ItemTemplateSelector?.GetItemViewType(GetItem(position)) ?? 0;
        }

        public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemBindingContext = new MvxAndroidBindingContext(parent.Context, BindingContext.LayoutInflaterHolder);
            return new MvxRecyclerViewHolder(InflateViewForHolder(parent, viewType, itemBindingContext), itemBindingContext);
        }

        public override void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            ((IMvxRecyclerViewHolder)holder).DataContext = GetItem(position);
        }

        public override void OnViewRecycled(Java.Lang.Object holder)
        {
            if (holder is IMvxRecyclerViewHolder viewHolder)
            {
                viewHolder.DataContext = null;
            }
        }

        protected virtual View InflateViewForHolder(ViewGroup parent, int viewType, IMvxAndroidBindingContext bindingContext)
        {
            var layoutId = ItemTemplateSelector?.GetItemLayoutId(viewType) ?? 0;
            return bindingContext.BindingInflate(layoutId, parent, false);
        }

        private void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyDataSetChanged();
        }
    }

    public class MvxRecyclerViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, IMvxRecyclerViewHolder, IMvxBindingContextOwner
    {
        public MvxRecyclerViewHolder(View itemView, IMvxAndroidBindingContext context)
            : base(itemView)
        {
            BindingContext = context;
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }
    }
}

namespace MvvmCross.DroidX
{
    /// <summary>
    /// A pull runs RefreshCommand.
    /// </summary>
    [Register("mvvmcross/droidx/MvxSwipeRefreshLayout")]
    public class MvxSwipeRefreshLayout : AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout
    {
        public MvxSwipeRefreshLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Refresh += (s, e) =>
            {
                if (RefreshCommand?.CanExecute(null) == true)
                {
                    RefreshCommand.Execute(null);
                }
            };
        }

        public System.Windows.Input.ICommand RefreshCommand { get; set; }
    }
}
