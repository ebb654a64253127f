// Stand-in for AndroidX.Fragment (AndroidX.Fragment.App): fragments with their lifecycle methods, dialog fragments,
// the fragment manager and its transactions, and the activity that hosts them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
    public class FragmentActivity : Activity
    {
        private FragmentManager _fragmentManager;

        public FragmentActivity()
        {
        }

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public FragmentManager SupportFragmentManager => _fragmentManager ?? (_fragmentManager = new FragmentManager(this));
    }

    [Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        public Fragment()
        {
        }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public FragmentActivity Activity => FragmentManager?.Host;

        public Context Context => Activity;

        public View View { get; private set; }

        public FragmentManager FragmentManager { get; internal set; }

        public FragmentManager ParentFragmentManager => FragmentManager;

        public string Tag { get; internal set; }

        public int ContainerId { get; internal set; }

        public bool IsAdded => FragmentManager != null;

        public bool IsDetached { get; internal set; }

        public Bundle Arguments { get; set; }

        public LayoutInflater LayoutInflater => Activity?.LayoutInflater;

        [Obsolete("deprecated")]
        public virtual bool UserVisibleHint { get; set; } = true;

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        /// <summary>
        /// Makes the fragment's view, puts it in its container (when it has one) and tells OnViewCreated.
        /// </summary>
        internal virtual void CreateView()
        {
            var container = ContainerId != 0 ? Activity.FindViewById(ContainerId) as ViewGroup : null;
            View = OnCreateView(LayoutInflater, container, null);
            if (View != null)
            {
                container?.AddView(View);
                OnViewCreated(View, null);
            }
        }

        internal void DestroyView()
        {
            if (View == null)
            {
                return;
            }
            OnDestroyView();
            View.Parent?.RemoveView(View);
            View = null;
        }
    }

    [Register("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
    public class DialogFragment : Fragment
    {
        private bool _dismissed;

        public DialogFragment()
        {
        }

        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Dialog Dialog { get; private set; }

        public bool Cancelable { get; set; } = true;

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return new Dialog(Activity);
        }

        public virtual void OnCancel(IDialogInterface dialog)
        {
        }

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            DismissInternal();
        }

        public void Show(FragmentManager manager, string tag)
        {
            _dismissed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public virtual void Dismiss()
        {
            DismissInternal();
        }

        /// <summary>
        /// The dialog comes first, so OnCreateView can reach it; the fragment's view becomes its content.
        /// </summary>
        internal override void CreateView()
        {
            Dialog = OnCreateDialog(null);
            Dialog.CancelEvent += (s, e) => OnCancel(Dialog);
            Dialog.DismissEvent += (s, e) => OnDismiss(Dialog);
            base.CreateView();
            if (View != null)
            {
                Dialog.SetContentView(View);
            }
            Dialog.Show();
        }

        private void DismissInternal()
        {
            if (_dismissed)
            {
                return;
            }
            _dismissed = true;
            Dialog?.Dismiss();
            if (FragmentManager != null)
            {
                FragmentManager.BeginTransaction().Remove(this).Commit();
            }
        }
    }

    /// <summary>
    /// Keeps the host's fragments in the order they were added and applies transactions at commit.
    /// </summary>
    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        private readonly List<Fragment> _fragments = new List<Fragment>();

        internal FragmentManager(FragmentActivity host)
        {
            Host = host;
        }

        internal FragmentActivity Host { get; }

        public IList<Fragment> Fragments => _fragments.ToList();

        public FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(this);
        }

        public Fragment FindFragmentByTag(string tag)
        {
            return _fragments.LastOrDefault(f => f.Tag == tag);
        }

        public Fragment FindFragmentById(int id)
        {
            return _fragments.LastOrDefault(f => f.ContainerId == id);
        }

        internal void Add(Fragment fragment, int containerId, string tag)
        {
            fragment.FragmentManager = this;
            fragment.ContainerId = containerId;
            fragment.Tag = tag;
            fragment.IsDetached = false;
            _fragments.Add(fragment);
            fragment.OnCreate(null);
            fragment.CreateView();
        }

        internal void Remove(Fragment fragment)
        {
            if (!_fragments.Remove(fragment))
            {
                return;
            }
            fragment.DestroyView();
            fragment.OnDestroy();
            fragment.FragmentManager = null;
        }

        internal void Detach(Fragment fragment)
        {
            if (fragment.IsDetached || !_fragments.Contains(fragment))
            {
                return;
            }
            fragment.IsDetached = true;
            fragment.DestroyView();
        }

        internal void Attach(Fragment fragment)
        {
            if (!fragment.IsDetached || !_fragments.Contains(fragment))
            {
                return;
            }
            fragment.IsDetached = false;
            fragment.CreateView();
        }
    }

    [Register("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
    public class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager _manager;
        private readonly List<Action> _operations = new List<Action>();
        private bool _committed;

        internal FragmentTransaction(FragmentManager manager)
        {
            _manager = manager;
        }

        public string BackStackName { get; private set; }

        public bool IsAddedToBackStack { get; private set; }

        public FragmentTransaction Add(Fragment fragment, string tag)
        {
            return Add(0, fragment, tag);
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            _operations.Add(() => _manager.Add(fragment, containerViewId, tag));
            return this;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            _operations.Add(() =>
            {
                foreach (var old in _manager.Fragments.Where(f => f.ContainerId == containerViewId))
                {
                    _manager.Remove(old);
                }
                _manager.Add(fragment, containerViewId, tag);
            });
            return this;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            _operations.Add(() => _manager.Remove(fragment));
            return this;
        }

        public FragmentTransaction Detach(Fragment fragment)
        {
            _operations.Add(() => _manager.Detach(fragment));
            return this;
        }

        public FragmentTransaction Attach(Fragment fragment)
        {
            _operations.Add(() => _manager.Attach(fragment));
            return this;
        }

        public FragmentTransaction AddToBackStack(string name)
        {
            IsAddedToBackStack = true;
            BackStackName = name;
            return this;
        }

        /// <summary>
        /// Runs the operations in order, at once; a second commit is an IllegalStateException, as in AndroidX.
        /// </summary>
        public int Commit()
        {
            if (_committed)
            {
                throw new Java.Lang.IllegalStateException("commit already called");
            }
            _committed = true;
            foreach (var operation in _operations)
            {
                operation();
            }
            return 0;
        }
    }
}
