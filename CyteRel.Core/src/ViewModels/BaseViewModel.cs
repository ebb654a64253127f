using System;
using System.Threading.Tasks;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Xamarin.Essentials;

namespace CyteRel.Core.ViewModels
{
    /// <summary>
    /// Base of the app's screens: the shared services, the loading flag, the platform and the automatic screen
    /// tracking when the screen appears.
    /// </summary>
    public abstract class BaseViewModel : MvxViewModel
    {
        protected readonly IMvxNavigationService _navigation;
        protected readonly INetworkService _network;
        protected readonly IAuthenticationService _auth;

        private bool _isLoading;
        private bool _isInvokingTask;

        protected BaseViewModel(IMvxNavigationService navigationService, INetworkService networkService, IAuthenticationService authenticationService)
        {
            _navigation = navigationService;
            _network = networkService;
            _auth = authenticationService;
        }

        /// <summary>
        /// DO_NOT_TRACK_AUTOMATICALLY leaves the tracking to the screen itself.
        /// </summary>
        protected abstract EAnalyticsScreen AnalyticsScreen { get; }

        public virtual string Title { get; set; }

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                if (_isLoading == value)
                    return;
                _isLoading = value;
                RaisePropertyChanged(() => IsLoading);
            }
        }

        protected bool PlatformIsTouch => DeviceInfo.Platform == DevicePlatform.iOS;

        protected bool PlatformIsDroid => DeviceInfo.Platform == DevicePlatform.Android;

        /// <summary>
        /// Runs the task unless the screen is loading or another task started here is still running.
        /// </summary>
        protected async Task InvokeTaskIfNotLoading(Func<Task> task)
        {
            if (IsLoading || _isInvokingTask)
                return;

            _isInvokingTask = true;
            try
            {
                await task();
            }
            finally
            {
                _isInvokingTask = false;
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            if (AnalyticsScreen != EAnalyticsScreen.DO_NOT_TRACK_AUTOMATICALLY)
                AnalyticsHelper.TrackScreen(AnalyticsScreen);
        }
    }

    public abstract class BaseViewModel<TParameter> : BaseViewModel, IMvxViewModel<TParameter>
    {
        protected BaseViewModel(IMvxNavigationService navigationService, INetworkService networkService, IAuthenticationService authenticationService)
            : base(navigationService, networkService, authenticationService)
        {
        }

        public virtual void Prepare(TParameter parameter)
        {
        }
    }

    /// <summary>
    /// A screen that gives its opener a result when it closes; closed without one, the opener gets the default.
    /// </summary>
    public abstract class BaseViewModel<TParameter, TResult> : BaseViewModel, IMvxViewModel<TParameter, TResult>
    {
        protected BaseViewModel(IMvxNavigationService navigationService, INetworkService networkService, IAuthenticationService authenticationService)
            : base(navigationService, networkService, authenticationService)
        {
        }

        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public virtual void Prepare(TParameter parameter)
        {
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            if (viewFinishing)
                CloseCompletionSource?.TrySetCanceled();

            base.ViewDestroy(viewFinishing);
        }
    }
}
