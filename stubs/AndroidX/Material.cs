// Stand-in for Google Material (Google.Android.Material.Tabs, Google.Android.Material.BottomSheet): the tab layout
// and its tabs, and the bottom sheet dialog fragment.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Google.Android.Material.Tabs
{
    /// <summary>
    /// A row of tabs, each with a text or a custom view; set up with a view pager, it has one tab per page, titled
    /// with the page title, and the pager and the selected tab follow each other.
    /// </summary>
    [Register("com/google/android/material/tabs/TabLayout", DoNotGenerateAcw = true)]
    public class TabLayout : ViewGroup
    {
        private readonly List<Tab> _tabs = new List<Tab>();
        private AndroidX.ViewPager.Widget.ViewPager _viewPager;
        private PageListener _pageListener;

        public TabLayout(Context context)
            : base(context)
        {
        }

        public TabLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public int TabCount => _tabs.Count;

        public int SelectedTabPosition { get; private set; } = -1;

        public event EventHandler<TabSelectedEventArgs> TabSelected;

        public event EventHandler<TabUnselectedEventArgs> TabUnselected;

        public event EventHandler<TabReselectedEventArgs> TabReselected;

        public Tab NewTab()
        {
            return new Tab(this);
        }

        public Tab GetTabAt(int index)
        {
            return index >= 0 && index < _tabs.Count ? _tabs[index] : null;
        }

        /// <summary>
        /// An index outside the tabs is an IndexOutOfBoundsException, as in Material.
        /// </summary>
        public void RemoveTabAt(int position)
        {
            if (position < 0 || position >= _tabs.Count)
            {
                throw new Java.Lang.IndexOutOfBoundsException("Index: " + position + ", Size: " + _tabs.Count);
            }
            _tabs[position].SetCustomView(null);
            _tabs.RemoveAt(position);
            // Only clamps the selected position and raises no events; in Material the same tab
            // stays selected when an earlier tab is removed, and removing the selected tab selects
            // the tab before it.
            if (SelectedTabPosition >= _tabs.Count)
            {
                SelectedTabPosition = _tabs.Count - 1;
            }
        }

        public void RemoveAllTabs()
        {
            while (_tabs.Count > 0)
            {
                RemoveTabAt(_tabs.Count - 1);
            }
            SelectedTabPosition = -1;
        }

        /// <summary>
        /// One tab per page of the pager's adapter, made again when its pages change; a tab selected sets the
        /// pager's page, a page selected selects its tab.
        /// </summary>
        public void SetupWithViewPager(AndroidX.ViewPager.Widget.ViewPager viewPager)
        {
            if (_viewPager != null)
            {
                _viewPager.RemoveOnPageChangeListener(_pageListener);
                _viewPager.AdapterChanged -= OnPagesChanged;
                _viewPager.DataChanged -= OnPagesChanged;
            }
            _viewPager = viewPager;
            if (viewPager == null)
            {
                // A null pager leaves the current tabs in place here; in Material, setting up with
                // null removes all tabs.
                return;
            }
            _pageListener = new PageListener(this);
            viewPager.AddOnPageChangeListener(_pageListener);
            viewPager.AdapterChanged += OnPagesChanged;
            viewPager.DataChanged += OnPagesChanged;
            OnPagesChanged(viewPager, EventArgs.Empty);
        }

        /// <summary>
        /// This view or one in the tabs' custom views.
        /// </summary>
        public override View FindViewById(int id)
        {
            return base.FindViewById(id) ?? _tabs.Select(t => t.CustomView?.FindViewById(id)).FirstOrDefault(v => v != null);
        }

        internal void Select(Tab tab)
        {
            var position = _tabs.IndexOf(tab);
            if (position < 0)
            {
                return;
            }
            if (position == SelectedTabPosition)
            {
                TabReselected?.Invoke(this, new TabReselectedEventArgs(tab));
                return;
            }
            var previous = GetTabAt(SelectedTabPosition);
            SelectedTabPosition = position;
            if (previous != null)
            {
                TabUnselected?.Invoke(this, new TabUnselectedEventArgs(previous));
            }
            TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
            if (_viewPager != null && _viewPager.CurrentItem != position)
            {
                _viewPager.SetCurrentItem(position, true);
            }
        }

        private void OnPagesChanged(object sender, EventArgs e)
        {
            RemoveAllTabs();
            var adapter = _viewPager.Adapter;
            if (adapter == null)
            {
                return;
            }
            for (var i = 0; i < adapter.Count; i++)
            {
                _tabs.Add(NewTab().SetText(adapter.GetPageTitle(i)));
            }
            // Sets the position directly without raising TabSelected; in Material the pager's
            // current tab is selected through selectTab, so the selection listeners are told.
            SelectedTabPosition = _tabs.Count > 0 ? Math.Min(_viewPager.CurrentItem, _tabs.Count - 1) : -1;
        }

        [Register("com/google/android/material/tabs/TabLayout$Tab", DoNotGenerateAcw = true)]
        public class Tab : Java.Lang.Object
        {
            private readonly TabLayout _parent;

            internal Tab(TabLayout parent)
            {
                _parent = parent;
            }

            public string Text { get; private set; }

            public View CustomView { get; private set; }

            public int Position => _parent._tabs.IndexOf(this);

            public bool IsSelected => Position >= 0 && Position == _parent.SelectedTabPosition;

            public Tab SetText(string text)
            {
                Text = text;
                return this;
            }

            /// <summary>
            /// The view shows in the tab in place of its text.
            /// </summary>
            public Tab SetCustomView(View view)
            {
                if (CustomView != null && CustomView.Parent == _parent)
                {
                    CustomView.Parent = null;
                }
                CustomView = view;
                if (view != null)
                {
                    view.Parent?.RemoveView(view);
                    view.Parent = _parent;
                }
                return this;
            }

            public void Select()
            {
                _parent.Select(this);
            }
        }

        public class TabSelectedEventArgs : EventArgs
        {
            public TabSelectedEventArgs(Tab tab)
            {
                Tab = tab;
            }

            public Tab Tab { get; }
        }

        public class TabUnselectedEventArgs : EventArgs
        {
            public TabUnselectedEventArgs(Tab tab)
            {
                Tab = tab;
            }

            public Tab Tab { get; }
        }

        public class TabReselectedEventArgs : EventArgs
        {
            public TabReselectedEventArgs(Tab tab)
            {
                Tab = tab;
            }

            public Tab Tab { get; }
        }

        private sealed class PageListener : Java.Lang.Object, AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener
        {
            private readonly TabLayout _tabLayout;

            public PageListener(TabLayout tabLayout)
            {
                _tabLayout = tabLayout;
            }

            public void OnPageScrollStateChanged(int state)
            {
            }

            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {
            }

            public void OnPageSelected(int position)
            {
                var tab = _tabLayout.GetTabAt(position);
                if (tab != null && !tab.IsSelected)
                {
                    tab.Select();
                }
            }
        }
    }
}

namespace Google.Android.Material.BottomSheet
{
    /// <summary>
    /// A plain dialog here, with no sheet container or behavior, unlike the Material dialog, which
    /// shows its content in a sheet that slides up from the bottom.
    /// </summary>
    [Register("com/google/android/material/bottomsheet/BottomSheetDialog", DoNotGenerateAcw = true)]
    public class BottomSheetDialog : Dialog
    {
        public BottomSheetDialog(Context context)
            : base(context)
        {
        }
    }

    [Register("com/google/android/material/bottomsheet/BottomSheetDialogFragment", DoNotGenerateAcw = true)]
    public class BottomSheetDialogFragment : AndroidX.AppCompat.App.AppCompatDialogFragment
    {
        public BottomSheetDialogFragment()
        {
        }

        protected BottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // Passes the activity and no theme; the Material fragment passes its context and its
            // theme.
            return new BottomSheetDialog(Activity);
        }
    }
}
