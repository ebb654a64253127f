// Stand-in for MvvmCross 7 DroidX (MvvmCross.DroidX.RecyclerView and .ItemTemplates): a recycler view fed by
// ItemsSource (its layout attributes MvxItemTemplate and MvxTemplateSelector choose the rows' layouts), an adapter
// that makes a bound holder per item with the layout its template selector picks, and the holders whose data
// context is their item; a tap on a row runs ItemClick with the item.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using MvvmCross.Platforms.Android;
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

        /// <summary>
        /// This stub has no ItemLongClick. MvvmCross's recycler adapter and MvxRecyclerView also
        /// carry an ItemLongClick command that runs on a long press of a row.
        /// </summary>
        ICommand ItemClick { get; set; }

        object GetItem(int position);
    }

    public interface IMvxRecyclerViewHolder
    {
        object DataContext { get; set; }
    }

    [Register("mvvmcross/droidx/recyclerview/MvxRecyclerView")]
    public class MvxRecyclerView : AndroidX.RecyclerView.Widget.RecyclerView
    {
        /// <summary>
        /// Its adapter inflates rows with the binding context of the layout being inflated; the rows' layout is
        /// MvxItemTemplate ("@layout/name"), through the MvxTemplateSelector class ("Namespace.Type, Assembly") when
        /// one is named.
        /// </summary>
        public MvxRecyclerView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            // This stub uses a plain LinearLayoutManager, where MvvmCross's MvxRecyclerView sets
            // an MvxGuardedLinearLayoutManager by default.
            SetLayoutManager(new LinearLayoutManager(context));
            var bindingContext = MvxAndroidBindingContext.Current ?? new MvxAndroidBindingContext(context, null);
            SetAdapter(new MvxRecyclerAdapter(bindingContext));
            var templateId = LayoutId(attrs?.GetAttributeValue(MvxBindingLayoutInflaterFactory.ResAutoNamespace, "MvxItemTemplate"));
            var selectorName = attrs?.GetAttributeValue(MvxBindingLayoutInflaterFactory.ResAutoNamespace, "MvxTemplateSelector");
            if (!string.IsNullOrWhiteSpace(selectorName))
            {
                var selectorType = FindType(selectorName)
                    ?? throw new InvalidOperationException("MvxTemplateSelector " + selectorName + " is not a loaded type");
                ItemTemplateSelector = (IMvxTemplateSelector)Activator.CreateInstance(selectorType);
                ItemTemplateSelector.ItemTemplateId = templateId;
            }
            else
            {
                ItemTemplateSelector = new MvxDefaultTemplateSelector(templateId);
            }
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
                    value.ItemClick = value.ItemClick ?? previous.ItemClick;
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

        public ICommand ItemClick
        {
            get => Adapter?.ItemClick;
            set
            {
                if (Adapter != null)
                {
                    Adapter.ItemClick = value;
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

        private static int LayoutId(string reference)
        {
            if (string.IsNullOrWhiteSpace(reference))
            {
                return 0;
            }
            var name = reference.Substring(reference.IndexOf('/') + 1);
            return Android.Content.Res.Resources.App.GetIdentifier(name, "layout", null);
        }

        private static Type FindType(string assemblyQualifiedName)
        {
            var typeName = assemblyQualifiedName.Split(',')[0].Trim();
            return Type.GetType(assemblyQualifiedName.Trim(), false)
                ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName, false)).FirstOrDefault(t => t != null);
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

        public ICommand ItemClick { get; set; }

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

        /// <summary>
        /// The holder's data context becomes the item; a holder of this family also reports taps on its row here.
        /// </summary>
        public override void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            ((IMvxRecyclerViewHolder)holder).DataContext = GetItem(position);
            (holder as MvxRecyclerViewHolder)?.AttachTo(this);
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

        internal void OnItemClick(object item)
        {
            if (ItemClick != null && ItemClick.CanExecute(item))
            {
                ItemClick.Execute(item);
            }
        }

        /// <summary>
        /// Every change, whatever its kind, redraws the whole list here through
        /// NotifyDataSetChanged. MvvmCross's adapter instead maps adds, removes, moves and replaces
        /// to the matching item and range notifications.
        /// </summary>
        private void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            MvxAndroidMainThread.Run(NotifyDataSetChanged);
        }
    }

    public class MvxRecyclerViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, IMvxRecyclerViewHolder, IMvxBindingContextOwner
    {
        private MvxRecyclerAdapter _adapter;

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

        /// <summary>
        /// Taps on the row (its item view) go to the adapter that last bound it, with the row's item.
        /// </summary>
        internal void AttachTo(MvxRecyclerAdapter adapter)
        {
            if (_adapter == null)
            {
                ItemView.Click += (s, e) => _adapter?.OnItemClick(DataContext);
            }
            _adapter = adapter;
        }
    }
}

namespace MvvmCross.DroidX
{
    /// <summary>
    /// Named by the project's setup for its assembly; no layout shows one.
    /// </summary>
    [Register("mvvmcross/droidx/MvxSwipeRefreshLayout")]
    public class MvxSwipeRefreshLayout : AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout
    {
        /// <summary>
        /// This stub has only the constructor used by layouts. MvvmCross's MvxSwipeRefreshLayout
        /// also has a RefreshCommand that runs on a pull to refresh.
        /// </summary>
        public MvxSwipeRefreshLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
