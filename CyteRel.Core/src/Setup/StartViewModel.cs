using CyteRel.Core.Authentication;
using CyteRel.Core.ViewModels;
using CyteRel.Core.ViewModels.Authentication;
using MvvmCross.Navigation;

namespace CyteRel.Core.Setup
{
    /// <summary>
    /// The first screen. Building it builds the authentication service, which restores a signed-in session and leads
    /// to the tabs; with nobody signed in it goes on to the welcome screen.
    /// </summary>
    public class StartViewModel : BaseViewModel
    {
        protected override EAnalyticsScreen AnalyticsScreen => EAnalyticsScreen.Start;

        public StartViewModel(IMvxNavigationService navigationService, INetworkService networkService, IAuthenticationService authenticationService)
            : base(navigationService, networkService, authenticationService)
        {
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            if (!AuthUser.Instance.IsAuthorized)
                _navigation.Navigate<WelcomeViewModel>(PresentationHints.ClearBackStack);
        }
    }
}
