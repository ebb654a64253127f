// Stand-in for MvvmCross 7 (MvvmCross.ViewModels): view model bases that are handed the navigation service and log provider.
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public abstract class MvxNavigationViewModel : MvxViewModel
    {
        private IMvxLog _log;

        protected MvxNavigationViewModel(IMvxLogProvider logProvider, IMvxNavigationService navigationService)
        {
            LogProvider = logProvider;
            NavigationService = navigationService;
        }

        protected IMvxNavigationService NavigationService { get; }

        protected IMvxLogProvider LogProvider { get; }

        protected IMvxLog Log => _log ?? (_log = LogProvider.GetLogFor(GetType().Name));
    }

    public abstract class MvxNavigationViewModel<TParameter> : MvxNavigationViewModel, IMvxViewModel<TParameter>
    {
        protected MvxNavigationViewModel(IMvxLogProvider logProvider, IMvxNavigationService navigationService)
            : base(logProvider, navigationService)
        {
        }

        public abstract void Prepare(TParameter parameter);
    }
}
