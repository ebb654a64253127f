// Stand-in for MvvmCross 7 (MvvmCross.ViewModels): the app start that navigates to the first view model.
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public interface IMvxAppStart
    {
        void Start(object hint = null);

        Task StartAsync(object hint = null);

        void ResetStart();
    }

    public class MvxAppStart<TViewModel> : IMvxAppStart
        where TViewModel : IMvxViewModel
    {
        private readonly object _lock = new object();
        private bool _isStarted;

        public MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService)
        {
            Application = application;
            NavigationService = navigationService;
        }

        protected IMvxApplication Application { get; }

        protected IMvxNavigationService NavigationService { get; }

        /// <summary>
        /// Starts without waiting; a failure surfaces on the caller's synchronization context when it has one.
        /// </summary>
        public void Start(object hint = null)
        {
            StartAsync(hint).SurfaceFailures();
        }

        /// <summary>
        /// Runs the app's Startup and shows the first view model, once until ResetStart is called.
        /// </summary>
        public async Task StartAsync(object hint = null)
        {
            lock (_lock)
            {
                if (_isStarted)
                    return;
                _isStarted = true;
            }
            try
            {
                await Application.Startup();
                await NavigateToFirstViewModel(hint);
            }
            catch
            {
                ResetStart();
                throw;
            }
        }

        public void ResetStart()
        {
            lock (_lock)
            {
                _isStarted = false;
            }
        }

        protected virtual Task NavigateToFirstViewModel(object hint)
        {
            return NavigationService.Navigate<TViewModel>();
        }
    }
}
