using System.Threading.Tasks;
using Acr.UserDialogs;
using CyteRel.Core;
using CyteRel.Core.Authentication;
using CyteRel.Core.Setup;
using MvvmCross;
using MvvmCross.Core;
using MvvmCross.Navigation;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyteRel.Tests
{
    /// <summary>
    /// The app runs once per test run, as one process runs it; each test starts again from the start screen with
    /// nobody signed in.
    /// </summary>
    internal static class TestApp
    {
        private static bool _booted;

        public static MvxViewModelStackPresenter Presenter => (MvxViewModelStackPresenter)Mvx.IoCProvider.Resolve<IMvxViewPresenter>();

        public static UserDialogsImpl Dialogs => (UserDialogsImpl)UserDialogs.Instance;

        public static async Task<MvxViewModelStackPresenter> Start()
        {
            if (!_booted)
            {
                new MvxSetup<App>().Initialize();
                _booted = true;
                await Mvx.IoCProvider.Resolve<IMvxAppStart>().StartAsync();
            }
            else
            {
                AuthUser.Instance.SignOut();
                await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<StartViewModel>(PresentationHints.ClearBackStack);
            }
            return Presenter;
        }
    }
}
