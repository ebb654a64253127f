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
        private readonly List<Intent> _pendingIntents = new List<Intent>();

        public Application()
        {
            Context = this;
        }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Context = this;
        }

        /// <summary>
        /// The running application (the last one made).
        /// </summary>
        public static Context Context { get; private set; }

        public override Context ApplicationContext => this;

        internal IReadOnlyList<IActivityLifecycleCallbacks> LifecycleCallbacks => _callbacks;

        /// <summary>
        /// Intents asked for and not yet taken by the device's activity manager.
        /// </summary>
        public IReadOnlyList<Intent> PendingIntents => _pendingIntents;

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

        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            _callbacks.Remove(callback);
        }

        public override void StartActivity(Intent intent)
        {
            _pendingIntents.Add(intent);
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

        public Application Application => Android.App.Application.Context as Application;

        public override Context ApplicationContext => Application ?? base.ApplicationContext;

        public virtual LayoutInflater LayoutInflater => _layoutInflater ?? (_layoutInflater = LayoutInflater.From(this));

        public virtual MenuInflater MenuInflater => new MenuInflater(this);

        public IWindowManager WindowManager { get; } = new WindowManagerImpl();

        public Window Window { get; } = new Window();

        public bool IsFinishing { get; private set; }

        /// <summary>
        /// The view set as content, the root of everything FindViewById searches.
        /// </summary>
        public View ContentView => _contentView;

        public View CurrentFocus { get; set; }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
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
        /// The device has one thread that plays the user, so the action runs at once on the caller's thread.
        /// </summary>
        public void RunOnUiThread(Action action)
        {
            action();
        }

        public virtual void Finish()
        {
            IsFinishing = true;
        }
    }

    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        private View _contentView;

        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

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

        public virtual void Show()
        {
            IsShowing = true;
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
            {
                return;
            }
            IsShowing = false;
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Cancelling tells the cancel listeners, then dismisses.
        /// </summary>
        public virtual void Cancel()
        {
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
    }

    internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }
}
