// Stand-in for Mono.Android (Android.App): the application, activities with their lifecycle methods, dialogs and
// the manifest attributes. The device stand-in drives the lifecycle; nothing here runs a Java VM.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly)]
    public sealed class ApplicationAttribute : Attribute
    {
        public bool Debuggable { get; set; }

        public string Label { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public string Theme { get; set; }

        public ScreenOrientation ScreenOrientation { get; set; }

        public bool MainLauncher { get; set; }

        public bool NoHistory { get; set; }
    }

    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : ContextWrapper
    {
        private readonly List<IActivityLifecycleCallbacks> _callbacks = new List<IActivityLifecycleCallbacks>();

        public Application()
        {
            Context = this;
            Stack = new ActivityStack(this);
        }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Context = this;
            Stack = new ActivityStack(this);
        }

        /// <summary>
        /// The running application (the last one made).
        /// </summary>
        public static Context Context { get; private set; }

        /// <summary>
        /// The device's UI thread: what is posted here runs there, in order.
        /// </summary>
        public static System.Threading.SynchronizationContext SynchronizationContext => MainThread.Current;

        public override Context ApplicationContext => this;

        /// <summary>
        /// The device's activity manager for this application.
        /// </summary>
        internal ActivityStack Stack { get; }

        public virtual void OnCreate()
        {
        }

        public virtual void OnTerminate()
        {
        }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            _callbacks.Add(callback);
        }

        /// <summary>
        /// Hands the intent to the device's activity manager; the activity is made once the current work on the UI
        /// thread is done.
        /// </summary>
        public override void StartActivity(Intent intent)
        {
            Stack.Start(intent);
        }

        internal void Dispatch(Action<IActivityLifecycleCallbacks> callback)
        {
            foreach (var registered in _callbacks.ToArray())
            {
                callback(registered);
            }
        }

        [Register("android/app/Application$ActivityLifecycleCallbacks")]
        public interface IActivityLifecycleCallbacks : IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);

            void OnActivityStarted(Activity activity);

            void OnActivityResumed(Activity activity);

            void OnActivityPaused(Activity activity);

            void OnActivityStopped(Activity activity);

            void OnActivitySaveInstanceState(Activity activity, Bundle outState);

            void OnActivityDestroyed(Activity activity);
        }
    }

    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : ContextWrapper
    {
        private View _contentView;
        private LayoutInflater _layoutInflater;

        public Activity()
        {
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Intent Intent { get; set; }

        public Application Application { get; private set; }

        public override Context ApplicationContext => Application ?? Android.App.Application.Context ?? base.ApplicationContext;

        public virtual LayoutInflater LayoutInflater => _layoutInflater ?? (_layoutInflater = LayoutInflater.Create(this));

        public virtual MenuInflater MenuInflater => new MenuInflater(this);

        public IWindowManager WindowManager { get; } = new WindowManagerImpl();

        public Window Window { get; } = new Window();

        public bool IsFinishing { get; internal set; }

        /// <summary>
        /// The view set as content, the root of everything FindViewById searches.
        /// </summary>
        public View ContentView => _contentView;

        /// <summary>
        /// The options menu the device made with OnCreateOptionsMenu (null until then or when it declined one).
        /// </summary>
        public IMenu OptionsMenu { get; private set; }

        /// <summary>
        /// Android gives no setter here and takes the focus from the window; in this stub it is
        /// whatever was last assigned.
        /// </summary>
        public View CurrentFocus { get; set; }

        internal ActivityState State { get; private set; }

        /// <summary>
        /// An override that skips base.OnCreate goes unnoticed here, and the registered lifecycle
        /// callbacks never hear of the activity; Android throws SuperNotCalledException when a
        /// lifecycle override leaves out the super call.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
            Application?.Dispatch(c => c.OnActivityCreated(this, savedInstanceState));
        }

        protected virtual void OnStart()
        {
            Application?.Dispatch(c => c.OnActivityStarted(this));
        }

        protected virtual void OnPostCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
            Application?.Dispatch(c => c.OnActivityResumed(this));
        }

        protected virtual void OnPostResume()
        {
        }

        protected virtual void OnPause()
        {
            Application?.Dispatch(c => c.OnActivityPaused(this));
        }

        protected virtual void OnStop()
        {
            Application?.Dispatch(c => c.OnActivityStopped(this));
        }

        protected virtual void OnDestroy()
        {
            Application?.Dispatch(c => c.OnActivityDestroyed(this));
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void SetContentView(int layoutResID)
        {
            SetContentView(LayoutInflater.Inflate(layoutResID, null));
        }

        public virtual void SetContentView(View view)
        {
            _contentView = view;
        }

        public View FindViewById(int id)
        {
            return _contentView?.FindViewById(id);
        }

        public T FindViewById<T>(int id)
            where T : View
        {
            return (T)FindViewById(id);
        }

        /// <summary>
        /// Runs at once on the device's UI thread; from any other thread the action is posted to it.
        /// </summary>
        public void RunOnUiThread(Action action)
        {
            if (MainThread.IsOnMainThread)
            {
                action();
            }
            else
            {
                MainThread.Current.Post(action);
            }
        }

        /// <summary>
        /// The activity leaves the stack once the current work on the UI thread is done.
        /// </summary>
        public virtual void Finish()
        {
            if (IsFinishing)
            {
                return;
            }
            IsFinishing = true;
            Application?.Stack.Finish(this);
        }

        internal void Attach(Application application, Intent intent)
        {
            Application = application;
            BaseContext = application;
            Intent = intent;
        }

        internal void PerformCreate()
        {
            // Always a null bundle in this stub; Android passes the saved state when it recreates
            // an activity.
            OnCreate(null);
            State = ActivityState.Created;
        }

        internal void PerformStart()
        {
            OnStart();
            State = ActivityState.Started;
        }

        internal void PerformPostCreate()
        {
            OnPostCreate(null);
        }

        internal void PerformRestart()
        {
            OnRestart();
            PerformStart();
        }

        internal void PerformResume()
        {
            OnResume();
            State = ActivityState.Resumed;
            OnPostResume();
        }

        internal void PerformPause()
        {
            OnPause();
            State = ActivityState.Started;
        }

        internal void PerformStop()
        {
            OnStop();
            State = ActivityState.Created;
        }

        internal void PerformDestroy()
        {
            OnDestroy();
            State = ActivityState.Destroyed;
        }

        internal void PerformCreateOptionsMenu()
        {
            var menu = new Menu(this);
            OptionsMenu = OnCreateOptionsMenu(menu) ? menu : null;
        }
    }

    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        private View _contentView;

        public Dialog(Context context)
        {
            Context = context;
            OwnerActivity = FindActivity(context);
        }

        public Context Context { get; }

        /// <summary>
        /// The activity the dialog is shown over: its context's, as Android sets it.
        /// </summary>
        public Activity OwnerActivity { get; set; }

        public Window Window { get; } = new Window();

        public bool IsShowing { get; private set; }

        public bool IsCancelable { get; private set; } = true;

        public bool IsCanceledOnTouchOutside { get; private set; } = true;

        public View CurrentFocus { get; set; }

        public View ContentView => _contentView;

        public event EventHandler<DialogKeyEventArgs> KeyPress;

        public event EventHandler CancelEvent;

        public event EventHandler DismissEvent;

        public void SetCancelable(bool flag)
        {
            IsCancelable = flag;
        }

        /// <summary>
        /// Unlike Android, where allowing cancel on an outside touch also makes a non-cancelable
        /// dialog cancelable, this leaves IsCancelable as it is.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel)
        {
            IsCanceledOnTouchOutside = cancel;
        }

        public virtual void SetContentView(View view)
        {
            _contentView = view;
        }

        public View FindViewById(int id)
        {
            return _contentView?.FindViewById(id);
        }

        public T FindViewById<T>(int id)
            where T : View
        {
            return (T)FindViewById(id);
        }

        /// <summary>
        /// The dialog goes above its activity, on the device's screen.
        /// </summary>
        public virtual void Show()
        {
            IsShowing = true;
            (OwnerActivity?.Application ?? Application.Context as Application)?.Stack.AddDialog(this);
        }

        /// <summary>
        /// Out of sight, not dismissed: Show brings it back.
        /// </summary>
        public void Hide()
        {
            (OwnerActivity?.Application ?? Application.Context as Application)?.Stack.RemoveDialog(this);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
            {
                return;
            }
            IsShowing = false;
            (OwnerActivity?.Application ?? Application.Context as Application)?.Stack.RemoveDialog(this);
            // Dismiss listeners run at once, inside this call; Android sends the dismiss message
            // through the UI thread's queue, so they run afterwards.
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Cancelling tells the cancel listeners, then dismisses.
        /// </summary>
        public virtual void Cancel()
        {
            // Fires on every call in this stub, at once; Android sends the cancel message at most
            // once between shows, and through the UI thread's queue.
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        /// <summary>
        /// A key press goes to the KeyPress handlers; one left unhandled, Back cancels a cancelable dialog.
        /// </summary>
        public bool DispatchKey(Keycode keyCode)
        {
            var args = new DialogKeyEventArgs(this, keyCode);
            KeyPress?.Invoke(this, args);
            if (!args.Handled && keyCode == Keycode.Back && IsCancelable)
            {
                Cancel();
                return true;
            }
            return args.Handled;
        }

        private static Activity FindActivity(Context context)
        {
            while (context != null && !(context is Activity))
            {
                context = (context as ContextWrapper)?.BaseContext;
            }
            return context as Activity;
        }
    }

    internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }
}
