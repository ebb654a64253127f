// Stand-in for the Android system side that Mono.Android talks to: the device's main thread (a message loop with a
// SynchronizationContext on it) and the activity manager (the activity stack, its lifecycle, the Back key, dialogs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.Content;
using Android.Views;

[assembly: InternalsVisibleTo("AndroidX")]
[assembly: InternalsVisibleTo("Device")]

namespace Android.OS
{
    /// <summary>
    /// The device's UI thread: posted work runs on it one item at a time, in order. Work that throws and that no
    /// caller waits for is an app crash: it is kept for the device to report.
    /// </summary>
    internal sealed class MainThread : SynchronizationContext
    {
        private static readonly object _currentLock = new object();
        private static MainThread _current;
        private readonly object _lock = new object();
        private readonly Queue<WorkItem> _queue = new Queue<WorkItem>();
        private readonly List<Exception> _crashes = new List<Exception>();
        private readonly Thread _thread;
        private bool _running;
        private bool _quit;
        private long _lastActivity = System.Environment.TickCount64;

        private MainThread()
        {
            _thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            _thread.Start();
        }

        /// <summary>
        /// The running main thread, started on first use.
        /// </summary>
        internal static MainThread Current
        {
            get
            {
                lock (_currentLock)
                {
                    return _current ?? (_current = new MainThread());
                }
            }
        }

        /// <summary>
        /// Ends the running main thread (its queued work is dropped) and starts a new one.
        /// </summary>
        internal static MainThread Restart()
        {
            lock (_currentLock)
            {
                _current?.Quit();
                return _current = new MainThread();
            }
        }

        internal static bool IsOnMainThread => _current != null && _current.IsCurrent;

        internal bool IsCurrent => Thread.CurrentThread == _thread;

        public override void Post(SendOrPostCallback d, object state)
        {
            Enqueue(new WorkItem(d, state, null));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            Invoke(() => d(state));
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        internal void Post(Action action)
        {
            Post(_ => action(), null);
        }

        /// <summary>
        /// Runs the action on the main thread and waits for it; what it throws is thrown here.
        /// </summary>
        internal void Invoke(Action action)
        {
            if (IsCurrent)
            {
                action();
                return;
            }
            var item = new WorkItem(_ => action(), null, new ManualResetEventSlim());
            Enqueue(item);
            while (!item.Done.Wait(50))
            {
                lock (_lock)
                {
                    if (_quit)
                    {
                        throw new InvalidOperationException("The device's main thread has ended.");
                    }
                }
            }
            if (item.Error != null)
            {
                ExceptionDispatchInfo.Capture(item.Error).Throw();
            }
        }

        /// <summary>
        /// Waits until nothing is queued or running here, no work waits for the thread pool, and nothing has run here
        /// for the quiet time; false when the timeout passes first.
        /// </summary>
        internal bool WaitForIdle(TimeSpan quiet, TimeSpan timeout)
        {
            var deadline = System.Environment.TickCount64 + (long)timeout.TotalMilliseconds;
            while (true)
            {
                lock (_lock)
                {
                    if (_quit || (_queue.Count == 0 && !_running && ThreadPool.PendingWorkItemCount == 0
                        && System.Environment.TickCount64 - _lastActivity >= quiet.TotalMilliseconds))
                    {
                        return true;
                    }
                }
                if (System.Environment.TickCount64 >= deadline)
                {
                    return false;
                }
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// The crashes since the last call.
        /// </summary>
        internal IReadOnlyList<Exception> TakeCrashes()
        {
            lock (_lock)
            {
                var crashes = _crashes.ToArray();
                _crashes.Clear();
                return crashes;
            }
        }

        internal void Quit()
        {
            lock (_lock)
            {
                _quit = true;
                _queue.Clear();
                Monitor.PulseAll(_lock);
            }
        }

        private void Enqueue(WorkItem item)
        {
            lock (_lock)
            {
                if (_quit)
                {
                    return;
                }
                _queue.Enqueue(item);
                _lastActivity = System.Environment.TickCount64;
                Monitor.PulseAll(_lock);
            }
        }

        private void Loop()
        {
            SetSynchronizationContext(this);
            while (true)
            {
                WorkItem item;
                lock (_lock)
                {
                    while (_queue.Count == 0 && !_quit)
                    {
                        Monitor.Wait(_lock);
                    }
                    if (_quit)
                    {
                        return;
                    }
                    item = _queue.Dequeue();
                    _running = true;
                }
                try
                {
                    item.Callback(item.State);
                }
                catch (Exception e)
                {
                    if (item.Done != null)
                    {
                        item.Error = e;
                    }
                    else
                    {
                        lock (_lock)
                        {
                            _crashes.Add(e);
                        }
                    }
                }
                finally
                {
                    lock (_lock)
                    {
                        _running = false;
                        _lastActivity = System.Environment.TickCount64;
                    }
                    item.Done?.Set();
                }
            }
        }

        private sealed class WorkItem
        {
            public WorkItem(SendOrPostCallback callback, object state, ManualResetEventSlim done)
            {
                Callback = callback;
                State = state;
                Done = done;
            }

            public SendOrPostCallback Callback { get; }

            public object State { get; }

            public ManualResetEventSlim Done { get; }

            public Exception Error { get; set; }
        }
    }
}

namespace Android.App
{
    internal enum ActivityState
    {
        Initialized,
        Created,
        Started,
        Resumed,
        Destroyed
    }

    /// <summary>
    /// The application's activities, bottom to top, and the dialogs shown over them. Every change runs on the main
    /// thread: starting and finishing are posted, as Android does them after the current callback.
    /// </summary>
    internal sealed class ActivityStack
    {
        private readonly Application _application;
        private readonly List<Activity> _activities = new List<Activity>();
        private readonly List<Dialog> _dialogs = new List<Dialog>();

        internal ActivityStack(Application application)
        {
            _application = application;
        }

        internal Activity Top => _activities.LastOrDefault();

        /// <summary>
        /// The dialogs shown, bottom to top.
        /// </summary>
        internal IReadOnlyList<Dialog> Dialogs => _dialogs.ToArray();

        internal void Start(Intent intent)
        {
            Android.OS.MainThread.Current.Post(() => Launch(intent));
        }

        internal void Finish(Activity activity)
        {
            Android.OS.MainThread.Current.Post(() => Remove(activity));
        }

        internal void AddDialog(Dialog dialog)
        {
            _dialogs.Remove(dialog);
            _dialogs.Add(dialog);
        }

        internal void RemoveDialog(Dialog dialog)
        {
            _dialogs.Remove(dialog);
        }

        /// <summary>
        /// The Back key: the top dialog of the top activity has it first, then the activity.
        /// </summary>
        internal void Back()
        {
            var top = Top;
            var dialog = _dialogs.LastOrDefault(d => d.OwnerActivity == top || d.OwnerActivity == null);
            if (dialog != null)
            {
                dialog.DispatchKey(Keycode.Back);
                return;
            }
            top?.OnBackPressed();
        }

        /// <summary>
        /// Every activity is destroyed, top first, then the application ends.
        /// </summary>
        internal void Terminate()
        {
            for (var i = _activities.Count - 1; i >= 0; i--)
            {
                var activity = _activities[i];
                activity.IsFinishing = true;
                Destroy(activity);
            }
            _activities.Clear();
            _application.OnTerminate();
        }

        /// <summary>
        /// Creates the intent's activity above the top one: OnCreate, OnStart, OnPostCreate, OnResume, then the
        /// options menu; the one below is paused first and stopped after. ClearTask with NewTask finishes every
        /// activity there was, ClearTop the ones from the last of the same class up; a NoHistory activity below goes.
        /// </summary>
        private void Launch(Intent intent)
        {
            var type = intent.ComponentType
                ?? throw new ActivityNotFoundException("No activity class in the intent.");
            var below = Top;
            var cleared = new List<Activity>();
            if (intent.Flags.HasFlag(ActivityFlags.ClearTask) && intent.Flags.HasFlag(ActivityFlags.NewTask))
            {
                cleared.AddRange(_activities);
            }
            else if (intent.Flags.HasFlag(ActivityFlags.ClearTop))
            {
                var index = _activities.FindLastIndex(a => a.GetType() == type);
                if (index >= 0)
                {
                    cleared.AddRange(_activities.Skip(index));
                }
            }
            if (below != null && below.State == ActivityState.Resumed)
            {
                below.PerformPause();
            }

            var activity = Create(type, intent);
            _activities.Add(activity);
            activity.PerformCreate();
            if (activity.IsFinishing)
            {
                Remove(activity);
                return;
            }
            activity.PerformStart();
            activity.PerformPostCreate();
            activity.PerformResume();
            activity.PerformCreateOptionsMenu();

            foreach (var old in cleared)
            {
                old.IsFinishing = true;
                _activities.Remove(old);
                Destroy(old);
            }
            if (below != null && !cleared.Contains(below))
            {
                below.PerformStop();
                if (IsNoHistory(below))
                {
                    below.IsFinishing = true;
                    _activities.Remove(below);
                    Destroy(below);
                }
            }
        }

        /// <summary>
        /// A finished activity leaves the stack; when it was on top, the one below comes back first.
        /// </summary>
        private void Remove(Activity activity)
        {
            var index = _activities.IndexOf(activity);
            if (index < 0)
            {
                return;
            }
            var wasTop = index == _activities.Count - 1;
            if (activity.State == ActivityState.Resumed)
            {
                activity.PerformPause();
            }
            _activities.RemoveAt(index);
            var top = Top;
            if (wasTop && top != null && top.State != ActivityState.Resumed)
            {
                if (top.State != ActivityState.Started)
                {
                    top.PerformRestart();
                }
                top.PerformResume();
            }
            Destroy(activity);
        }

        private void Destroy(Activity activity)
        {
            foreach (var dialog in _dialogs.Where(d => d.OwnerActivity == activity).ToList())
            {
                dialog.Dismiss();
                _dialogs.Remove(dialog);
            }
            if (activity.State == ActivityState.Resumed)
            {
                activity.PerformPause();
            }
            if (activity.State == ActivityState.Started)
            {
                activity.PerformStop();
            }
            if (activity.State != ActivityState.Destroyed && activity.State != ActivityState.Initialized)
            {
                activity.PerformDestroy();
            }
        }

        private Activity Create(Type type, Intent intent)
        {
            if (!typeof(Activity).IsAssignableFrom(type) || type.IsAbstract)
            {
                throw new ActivityNotFoundException("Unable to find explicit activity class " + type.FullName);
            }
            var constructor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            Activity activity;
            if (constructor != null)
            {
                activity = (Activity)constructor.Invoke(null);
            }
            else
            {
                activity = (Activity)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                    new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer }, null);
            }
            activity.Attach(_application, intent);
            return activity;
        }

        private static bool IsNoHistory(Activity activity)
        {
            return activity.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true;
        }
    }
}
