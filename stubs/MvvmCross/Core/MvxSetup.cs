// Stand-in for MvvmCross 7 (MvvmCross.Core): the boot sequence that platform setups derive from.
using MvvmCross.IoC;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Core
{
    public abstract class MvxSetup
    {
        public bool IsInitialized { get; private set; }

        public void Initialize()
        {
            InitializePrimary();
            InitializeSecondary();
        }

        /// <summary>
        /// A fresh container becomes Mvx.IoCProvider, with the log provider and the navigation service in it.
        /// </summary>
        public virtual void InitializePrimary()
        {
            var ioc = CreateIocProvider();
            Mvx.IoCProvider = ioc;
            ioc.RegisterSingleton<IMvxIoCProvider>(ioc);
            ioc.RegisterSingleton<IMvxLogProvider>(CreateLogProvider());
            ioc.LazyConstructAndRegisterSingleton<IMvxNavigationService, MvxNavigationService>();
            InitializeFirstChance();
        }

        /// <summary>
        /// Registers the view presenter and the app, then runs the app's Initialize.
        /// </summary>
        public virtual void InitializeSecondary()
        {
            var presenter = CreateViewPresenter();
            Mvx.IoCProvider.RegisterSingleton<IMvxViewPresenter>(presenter);

            var app = CreateApp();
            Mvx.IoCProvider.RegisterSingleton<IMvxApplication>(app);
            app.Initialize();

            InitializeLastChance();
            IsInitialized = true;
        }

        protected virtual IMvxIoCProvider CreateIocProvider()
        {
            return new MvxIoCContainer();
        }

        protected virtual IMvxLogProvider CreateLogProvider()
        {
            return new MvxConsoleLogProvider();
        }

        protected virtual void InitializeFirstChance()
        {
        }

        /// <summary>
        /// The platform's presenter, which shows each view model in its view.
        /// </summary>
        protected abstract IMvxViewPresenter CreateViewPresenter();

        protected abstract IMvxApplication CreateApp();

        protected virtual void InitializeLastChance()
        {
        }
    }
}
