// Stand-in for MvvmCross 7 (MvvmCross.Platforms.Android.Core): the Android setup (view assemblies, the Android
// presenter, the binding builder, the current top activity) and the singleton that makes and initialises it once.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using MvvmCross.Binding;
using MvvmCross.Core;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Core
{
    public abstract class MvxAndroidSetup : MvxSetup
    {
        public Application ApplicationContext { get; private set; }

        private readonly MvxAndroidCurrentTopActivity _topActivity = new MvxAndroidCurrentTopActivity();

        /// <summary>
        /// Remembers the application and follows its activities from now on, so the top activity is known even
        /// for the splash screen that runs the rest of the setup.
        /// </summary>
        public virtual void PlatformInitialize(Application applicationContext)
        {
            ApplicationContext = applicationContext;
            ApplicationContext?.RegisterActivityLifecycleCallbacks(_topActivity);
        }

        /// <summary>
        /// Where views are looked up: the framework's, AndroidX's, MvvmCross's and the app's (the assembly of the
        /// setup class).
        /// </summary>
        protected virtual IEnumerable<Assembly> AndroidViewAssemblies => new[]
        {
            typeof(global::Android.Views.View).Assembly,
            typeof(AndroidX.Fragment.App.Fragment).Assembly,
            typeof(MvxAndroidSetup).Assembly,
            GetType().Assembly
        };

        protected override void InitializeFirstChance()
        {
            base.InitializeFirstChance();
            Mvx.IoCProvider.RegisterSingleton<IMvxAndroidCurrentTopActivity>(_topActivity);
            Mvx.IoCProvider.RegisterSingleton<IMvxAndroidViewAssemblies>(new MvxAndroidViewAssemblies(AndroidViewAssemblies));
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            return new MvxAndroidViewPresenter(AndroidViewAssemblies);
        }

        protected virtual MvxBindingBuilder CreateBindingBuilder()
        {
            return new MvxAndroidBindingBuilder();
        }

        protected override void InitializeLastChance()
        {
            CreateBindingBuilder().DoRegistration();
            base.InitializeLastChance();
        }
    }

    public class MvxAndroidSetup<TApplication> : MvxAndroidSetup
        where TApplication : class, IMvxApplication, new()
    {
        protected override IMvxApplication CreateApp()
        {
            return new TApplication();
        }
    }

    public interface IMvxAndroidViewAssemblies
    {
        IEnumerable<Assembly> Assemblies { get; }
    }

    public class MvxAndroidViewAssemblies : IMvxAndroidViewAssemblies
    {
        public MvxAndroidViewAssemblies(IEnumerable<Assembly> assemblies)
        {
            Assemblies = assemblies;
        }

        public IEnumerable<Assembly> Assemblies { get; }
    }

    public interface IMvxAndroidCurrentTopActivity
    {
        Activity Activity { get; }
    }

    /// <summary>
    /// The activity created or resumed last and not destroyed since.
    /// </summary>
    public class MvxAndroidCurrentTopActivity : Java.Lang.Object, IMvxAndroidCurrentTopActivity, Application.IActivityLifecycleCallbacks
    {
        public Activity Activity { get; private set; }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            Activity = activity;
        }

        public void OnActivityResumed(Activity activity)
        {
            Activity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
            if (Activity == activity)
            {
                Activity = null;
            }
        }

        public void OnActivityStarted(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }
    }

    /// <summary>
    /// The application registers its setup type and makes the setup when it is created; the splash screen then
    /// initialises it, each half once.
    /// </summary>
    public static class MvxAndroidSetupSingleton
    {
        private static readonly object _lock = new object();
        private static Type _setupType;
        private static MvxAndroidSetup _setup;
        private static bool _primaryDone;

        public static MvxAndroidSetup Setup => _setup;

        public static void RegisterSetupType<TSetup>()
            where TSetup : MvxAndroidSetup, new()
        {
            lock (_lock)
            {
                _setupType = typeof(TSetup);
                _setup = null;
                _primaryDone = false;
            }
        }

        public static MvxAndroidSetup EnsureSingletonAvailable(Context applicationContext)
        {
            lock (_lock)
            {
                if (_setup == null)
                {
                    if (_setupType == null)
                    {
                        throw new InvalidOperationException("No setup type is registered: the application must derive from MvxAndroidApplication<TSetup, TApp>.");
                    }
                    _setup = (MvxAndroidSetup)Activator.CreateInstance(_setupType);
                    _setup.PlatformInitialize(applicationContext.ApplicationContext as Application);
                }
                return _setup;
            }
        }

        public static void EnsureInitialized()
        {
            lock (_lock)
            {
                if (_setup == null)
                {
                    return;
                }
                if (!_primaryDone)
                {
                    _setup.InitializePrimary();
                    _primaryDone = true;
                }
                if (!_setup.IsInitialized)
                {
                    _setup.InitializeSecondary();
                }
            }
        }
    }
}
