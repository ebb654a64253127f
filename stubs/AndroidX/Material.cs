// Stand-in for Google Material (Google.Android.Material.Tabs, Google.Android.Material.BottomSheet): the tab layout
// and its tabs, and the bottom sheet dialog fragment.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Google.Android.Material.Tabs
{
    [Register("com/google/android/material/tabs/TabLayout", DoNotGenerateAcw = true)]
    public class TabLayout : ViewGroup
    {
        private readonly List<Tab> _tabs = new List<Tab>();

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

        public Tab NewTab()
        {
            return new Tab(this);
        }

        public void AddTab(Tab tab)
        {
            _tabs.Add(tab);
            if (SelectedTabPosition < 0)
            {
                SelectedTabPosition = 0;
            }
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
            _tabs.RemoveAt(position);
            if (SelectedTabPosition >= _tabs.Count)
            {
                SelectedTabPosition = _tabs.Count - 1;
            }
        }

        internal void Select(Tab tab)
        {
            var position = _tabs.IndexOf(tab);
            if (position < 0 || position == SelectedTabPosition)
            {
                return;
            }
            SelectedTabPosition = position;
            TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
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

            public Tab SetText(string text)
            {
                Text = text;
                return this;
            }

            public Tab SetCustomView(View view)
            {
                CustomView = view;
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
    }
}

namespace Google.Android.Material.BottomSheet
{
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
            return new BottomSheetDialog(Activity);
        }
    }
}
