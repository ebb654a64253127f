// Stand-in for AndroidX.Fragment (AndroidX.Fragment.App): fragments whose lifecycle follows their host activity,
// dialog fragments, the fragment manager with its transactions and back stack, the activity that hosts them, and the
// state pager adapters that put fragments in a view pager.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Device")]

namespace AndroidX.Fragment.App
{
    /// <summary>
    /// How far a fragment is brought up: created (attached, OnCreate), its view made, started, resumed.
    /// </summary>
    internal enum FragmentState
    {
        Initializing,
        Created,
        ViewCreated,
        Started,
        Resumed
    }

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

        /// <summary>
        /// The state the host lets its fragments reach.
        /// </summary>
        internal FragmentState FragmentHostState { get; private set; } = FragmentState.Created;

        protected override void OnStart()
        {
            base.OnStart();
            DispatchFragments(FragmentState.Started);
        }

        protected override void OnPostResume()
        {
            base.OnPostResume();
            DispatchFragments(FragmentState.Resumed);
        }

        protected override void OnPause()
        {
            DispatchFragments(FragmentState.Started);
            base.OnPause();
        }

        protected override void OnStop()
        {
            DispatchFragments(FragmentState.ViewCreated);
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            DispatchFragments(FragmentState.Initializing);
            base.OnDestroy();
        }

        /// <summary>
        /// Back pops the fragment back stack first.
        /// </summary>
        public override void OnBackPressed()
        {
            if (_fragmentManager != null && _fragmentManager.PopBackStackImmediate())
            {
                return;
            }
            base.OnBackPressed();
        }

        private void DispatchFragments(FragmentState state)
        {
            FragmentHostState = state;
            _fragmentManager?.MoveAll();
        }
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

        public string Tag { get; internal set; }

        /// <summary>
        /// The container's id (0 for none).
        /// </summary>
        public int Id => ContainerId;

        public int ContainerId { get; internal set; }

        public bool IsAdded => FragmentManager != null && !IsRemoving;

        public bool IsDetached { get; internal set; }

        public bool IsRemoving { get; internal set; }

        /// <summary>
        /// Added, with its view made and in a shown container.
        /// </summary>
        public bool IsVisible => IsAdded && View != null && View.Parent != null && View.IsShown;

        public Bundle Arguments { get; set; }

        public LayoutInflater LayoutInflater => Activity?.LayoutInflater;

        [Obsolete("deprecated")]
        public virtual bool UserVisibleHint { get; set; } = true;

        internal FragmentState State { get; set; }

        public virtual void OnAttach(Context context)
        {
        }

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

        public virtual void OnActivityCreated(Bundle savedInstanceState)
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

        public virtual void OnDetach()
        {
        }

        /// <summary>
        /// Makes the fragment's view, puts it in its container (when it has one) and tells OnViewCreated.
        /// </summary>
        internal virtual void CreateView()
        {
            var container = ContainerId != 0 ? Activity.FindViewById(ContainerId) as ViewGroup : null;
            if (ContainerId != 0 && container == null)
            {
                throw new Java.Lang.IllegalArgumentException("No view found for id 0x" + ContainerId.ToString("x") + " for fragment " + GetType().Name);
            }
            View = OnCreateView(LayoutInflater, container, null);
            if (View != null)
            {
                if (View.Parent == null)
                {
                    container?.AddView(View);
                }
                OnViewCreated(View, null);
            }
            OnActivityCreated(null);
        }

        internal virtual void DestroyView()
        {
            OnDestroyView();
            View?.Parent?.RemoveView(View);
            View = null;
        }

        internal virtual void PerformStart()
        {
            OnStart();
        }

        internal virtual void PerformStop()
        {
            OnStop();
        }
    }

    [Register("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
    public class DialogFragment : Fragment
    {
        private bool _dismissed;
        private bool _cancelable = true;

        public DialogFragment()
        {
        }

        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Dialog Dialog { get; private set; }

        public bool Cancelable
        {
            get => _cancelable;
            set
            {
                _cancelable = value;
                Dialog?.SetCancelable(value);
            }
        }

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

        /// <summary>
        /// Adds the fragment (with no container) to the manager: its dialog shows once it is started.
        /// </summary>
        public void Show(FragmentManager manager, string tag)
        {
            _dismissed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public virtual void Dismiss()
        {
            DismissInternal();
        }

        public void DismissAllowingStateLoss()
        {
            DismissInternal();
        }

        /// <summary>
        /// The dialog comes first, so OnCreateView can reach it; the fragment's view becomes its content.
        /// </summary>
        internal override void CreateView()
        {
            Dialog = OnCreateDialog(null);
            if (!_cancelable)
            {
                Dialog.SetCancelable(false);
            }
            var dialog = Dialog;
            dialog.CancelEvent += (s, e) => OnCancel(dialog);
            dialog.DismissEvent += (s, e) =>
            {
                if (Dialog == dialog)
                {
                    OnDismiss(dialog);
                }
            };
            base.CreateView();
            if (View != null)
            {
                Dialog.SetContentView(View);
            }
        }

        internal override void PerformStart()
        {
            base.PerformStart();
            Dialog?.Show();
        }

        /// <summary>
        /// Stopped, the dialog is out of sight (Android hides it); destroyed with the view, it goes.
        /// </summary>
        internal override void PerformStop()
        {
            Dialog?.Hide();
            base.PerformStop();
        }

        internal override void DestroyView()
        {
            var dialog = Dialog;
            Dialog = null;
            dialog?.Dismiss();
            base.DestroyView();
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
    /// Keeps the host's fragments in the order they were added, brings each to the host's state and applies
    /// transactions at commit (one that a commit starts while another runs waits for it).
    /// </summary>
    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        private readonly List<Fragment> _fragments = new List<Fragment>();
        private readonly List<FragmentTransaction> _backStack = new List<FragmentTransaction>();
        private readonly Queue<Action> _pending = new Queue<Action>();
        private bool _executing;

        internal FragmentManager(FragmentActivity host)
        {
            Host = host;
        }

        internal FragmentActivity Host { get; }

        /// <summary>
        /// Detached fragments stay in this list; AndroidX's list holds only added fragments, and
        /// detaching takes a fragment out of it.
        /// </summary>
        public IList<Fragment> Fragments => _fragments.ToList();

        public FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(this);
        }

        /// <summary>
        /// Undoes the last transaction put on the back stack; false when there is none.
        /// </summary>
        public bool PopBackStackImmediate()
        {
            if (_backStack.Count == 0)
            {
                return false;
            }
            var last = _backStack[_backStack.Count - 1];
            _backStack.RemoveAt(_backStack.Count - 1);
            // When this runs from a callback of a running transaction, the undo is queued and true
            // comes back before it is applied; AndroidX's popBackStackImmediate throws an
            // IllegalStateException when the manager is already executing transactions.
            Execute(last.Undo);
            return true;
        }

        internal void Execute(Action operations)
        {
            _pending.Enqueue(operations);
            if (_executing)
            {
                return;
            }
            _executing = true;
            try
            {
                while (_pending.Count > 0)
                {
                    _pending.Dequeue()();
                }
            }
            finally
            {
                _executing = false;
                _pending.Clear();
            }
        }

        internal void AddToBackStack(FragmentTransaction transaction)
        {
            _backStack.Add(transaction);
        }

        internal void Add(Fragment fragment, int containerId, string tag)
        {
            if (_fragments.Contains(fragment))
            {
                throw new Java.Lang.IllegalStateException("Fragment already added: " + fragment.GetType().Name);
            }
            fragment.FragmentManager = this;
            fragment.ContainerId = containerId;
            fragment.Tag = tag;
            fragment.IsDetached = false;
            fragment.IsRemoving = false;
            _fragments.Add(fragment);
            Move(fragment, Host.FragmentHostState);
        }

        internal void Remove(Fragment fragment)
        {
            if (!_fragments.Contains(fragment))
            {
                return;
            }
            fragment.IsRemoving = true;
            Move(fragment, FragmentState.Initializing);
            _fragments.Remove(fragment);
            fragment.FragmentManager = null;
        }

        internal void Detach(Fragment fragment)
        {
            if (fragment.IsDetached || !_fragments.Contains(fragment))
            {
                return;
            }
            fragment.IsDetached = true;
            Move(fragment, (FragmentState)Math.Min((int)FragmentState.Created, (int)Host.FragmentHostState));
        }

        internal void Attach(Fragment fragment)
        {
            if (!fragment.IsDetached || !_fragments.Contains(fragment))
            {
                return;
            }
            fragment.IsDetached = false;
            Move(fragment, Host.FragmentHostState);
        }

        /// <summary>
        /// Every fragment follows the host's new state.
        /// </summary>
        internal void MoveAll()
        {
            Execute(() =>
            {
                foreach (var fragment in _fragments.ToList())
                {
                    Move(fragment, fragment.IsDetached ? (FragmentState)Math.Min((int)FragmentState.Created, (int)Host.FragmentHostState) : Host.FragmentHostState);
                }
                if (Host.FragmentHostState == FragmentState.Initializing)
                {
                    _fragments.Clear();
                    _backStack.Clear();
                }
            });
        }

        /// <summary>
        /// Steps the fragment up or down its lifecycle to the state, one callback at a time.
        /// </summary>
        private void Move(Fragment fragment, FragmentState target)
        {
            while (fragment.State < target)
            {
                switch (fragment.State)
                {
                    case FragmentState.Initializing:
                        fragment.OnAttach(Host);
                        fragment.State = FragmentState.Created;
                        // Saved state is always null: nothing here saves or restores fragment
                        // state, while AndroidX passes the saved bundle to a fragment recreated
                        // with its activity.
                        fragment.OnCreate(null);
                        break;
                    case FragmentState.Created:
                        fragment.State = FragmentState.ViewCreated;
                        fragment.CreateView();
                        break;
                    case FragmentState.ViewCreated:
                        fragment.State = FragmentState.Started;
                        fragment.PerformStart();
                        break;
                    case FragmentState.Started:
                        fragment.State = FragmentState.Resumed;
                        fragment.OnResume();
                        break;
                }
            }
            while (fragment.State > target)
            {
                switch (fragment.State)
                {
                    case FragmentState.Resumed:
                        fragment.State = FragmentState.Started;
                        fragment.OnPause();
                        break;
                    case FragmentState.Started:
                        fragment.State = FragmentState.ViewCreated;
                        fragment.PerformStop();
                        break;
                    case FragmentState.ViewCreated:
                        fragment.State = FragmentState.Created;
                        fragment.DestroyView();
                        break;
                    case FragmentState.Created:
                        fragment.State = FragmentState.Initializing;
                        fragment.OnDestroy();
                        fragment.OnDetach();
                        break;
                }
            }
        }
    }

    [Register("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
    public class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager _manager;
        private readonly List<Action> _operations = new List<Action>();
        private readonly List<Action> _undo = new List<Action>();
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
            _undo.Add(() => _manager.Remove(fragment));
            return this;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            var replaced = new List<Fragment>();
            _operations.Add(() =>
            {
                // Because Fragments keeps detached fragments, a detached one in this container is
                // removed too, which AndroidX, looking only at added fragments, would leave in
                // place.
                foreach (var old in _manager.Fragments.Where(f => f.ContainerId == containerViewId && f != fragment))
                {
                    replaced.Add(old);
                    _manager.Remove(old);
                }
                _manager.Add(fragment, containerViewId, tag);
            });
            _undo.Add(() =>
            {
                _manager.Remove(fragment);
                foreach (var old in replaced)
                {
                    _manager.Add(old, containerViewId, old.Tag);
                }
            });
            return this;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            var containerId = 0;
            string tag = null;
            _operations.Add(() =>
            {
                containerId = fragment.ContainerId;
                tag = fragment.Tag;
                _manager.Remove(fragment);
            });
            _undo.Add(() => _manager.Add(fragment, containerId, tag));
            return this;
        }

        public FragmentTransaction Detach(Fragment fragment)
        {
            _operations.Add(() => _manager.Detach(fragment));
            _undo.Add(() => _manager.Attach(fragment));
            return this;
        }

        public FragmentTransaction Attach(Fragment fragment)
        {
            _operations.Add(() => _manager.Attach(fragment));
            _undo.Add(() => _manager.Detach(fragment));
            return this;
        }

        public FragmentTransaction AddToBackStack(string name)
        {
            IsAddedToBackStack = true;
            BackStackName = name;
            return this;
        }

        /// <summary>
        /// Runs the operations in order, at once (after the transaction that is running, when one is); a second
        /// commit is an IllegalStateException, as in AndroidX.
        /// </summary>
        public int Commit()
        {
            if (_committed)
            {
                throw new Java.Lang.IllegalStateException("commit already called");
            }
            _committed = true;
            if (IsAddedToBackStack)
            {
                _manager.AddToBackStack(this);
            }
            // AndroidX's commit only schedules the transaction on the main thread, so its
            // fragments change later; here they change before Commit returns, unless another
            // transaction is running.
            _manager.Execute(() =>
            {
                foreach (var operation in _operations)
                {
                    operation();
                }
            });
            // AndroidX returns the back stack entry's identifier when AddToBackStack was called
            // and a negative number otherwise; this always gives 0.
            return 0;
        }

        public void CommitNow()
        {
            // AndroidX's CommitNow throws when AddToBackStack was called or when the manager is
            // already executing transactions; here it is plain Commit, which puts the transaction
            // on the back stack and, mid-run, queues it.
            Commit();
        }

        public void CommitNowAllowingStateLoss()
        {
            Commit();
        }

        /// <summary>
        /// The operations' opposites, last first: what popping the back stack runs.
        /// </summary>
        internal void Undo()
        {
            for (var i = _undo.Count - 1; i >= 0; i--)
            {
                _undo[i]();
            }
        }
    }

    /// <summary>
    /// Puts the fragments GetItem makes into the view pager (the pager's id is their container); a page that leaves
    /// the pager's range is removed, and made again when it comes back.
    /// </summary>
    [Register("androidx/fragment/app/FragmentStatePagerAdapter", DoNotGenerateAcw = true)]
    public abstract class FragmentStatePagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
    {
        public const int BehaviorSetUserVisibleHint = 0;
        private readonly FragmentManager _fragmentManager;
        private readonly Dictionary<int, Fragment> _fragments = new Dictionary<int, Fragment>();
        private FragmentTransaction _transaction;
        private Fragment _primary;

        protected FragmentStatePagerAdapter(FragmentManager fm)
            : this(fm, BehaviorSetUserVisibleHint)
        {
        }

        protected FragmentStatePagerAdapter(FragmentManager fm, int behavior)
        {
            // The behavior is ignored, so pages always get the user-visible hint; AndroidX's
            // resume-only-current behavior (1) instead keeps every page but the primary one at
            // started.
            _fragmentManager = fm;
        }

        protected FragmentStatePagerAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            if (_fragments.TryGetValue(position, out var existing))
            {
                return existing;
            }
            // A page that comes back is a new fragment from GetItem with no state; AndroidX keeps
            // the state a removed page saved and hands it to the new fragment.
            var fragment = GetItem(position);
            if (fragment != _primary)
            {
                fragment.UserVisibleHint = false;
            }
            _fragments[position] = fragment;
            (_transaction ?? (_transaction = _fragmentManager.BeginTransaction())).Add(container.Id, fragment, null);
            return fragment;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            var fragment = (Fragment)@object;
            if (_fragments.TryGetValue(position, out var kept) && kept == fragment)
            {
                _fragments.Remove(position);
            }
            (_transaction ?? (_transaction = _fragmentManager.BeginTransaction())).Remove(fragment);
        }

        public override void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            var fragment = @object as Fragment;
            if (fragment == _primary)
            {
                return;
            }
            if (_primary != null)
            {
                _primary.UserVisibleHint = false;
            }
            _primary = fragment;
            if (fragment != null)
            {
                fragment.UserVisibleHint = true;
            }
        }

        public override void FinishUpdate(ViewGroup container)
        {
            var transaction = _transaction;
            _transaction = null;
            transaction?.CommitNowAllowingStateLoss();
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            return ((Fragment)@object).View == view;
        }
    }

    /// <summary>
    /// As the state adapter, but a page that leaves the pager's range is detached (its view destroyed), and
    /// attached again when it comes back.
    /// </summary>
    [Register("androidx/fragment/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
    public abstract class FragmentPagerAdapter : FragmentStatePagerAdapter
    {
        private readonly FragmentManager _manager;
        private readonly Dictionary<int, Fragment> _detached = new Dictionary<int, Fragment>();

        protected FragmentPagerAdapter(FragmentManager fm)
            : base(fm)
        {
            _manager = fm;
        }

        protected FragmentPagerAdapter(FragmentManager fm, int behavior)
            : base(fm, behavior)
        {
            _manager = fm;
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            if (_detached.TryGetValue(position, out var fragment))
            {
                _detached.Remove(position);
                // Attached and committed at once, where AndroidX's FragmentPagerAdapter attaches
                // within the transaction that FinishUpdate commits.
                _manager.BeginTransaction().Attach(fragment).CommitNow();
                return fragment;
            }
            return base.InstantiateItem(container, position);
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            var fragment = (Fragment)@object;
            _detached[position] = fragment;
            // Detached and committed at once, where AndroidX's FragmentPagerAdapter detaches
            // within the transaction that FinishUpdate commits.
            _manager.BeginTransaction().Detach(fragment).CommitNow();
        }
    }
}
