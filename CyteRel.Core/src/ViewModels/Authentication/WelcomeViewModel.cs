/*
 * Backs the welcome screen with fixed label texts and two commands, register and sign-in, that
 * navigate to RegistrationViewModel or LoginViewModel. Initialize reports the screen to analytics
 * itself instead of leaving it to the AnalyticsScreen override.
 */
using System;
using System.Threading.Tasks;
using CyteRel.Core.Services.Interfaces;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace CyteRel.Core.ViewModels.Authentication
{
    public class WelcomeViewModel : BaseViewModel
    {
        /// <summary>
        /// Opts out of the base class's screen value; Initialize tracks Welcome explicitly after
        /// base initialization.
        /// </summary>
        protected override EAnalyticsScreen AnalyticsScreen => EAnalyticsScreen.DO_NOT_TRACK_AUTOMATICALLY;
        public string LblWelcome => "Welcome to Hack the Track, a music identification community.";
        /// <summary>
        /// ToUpper uses the current culture, so the uppercase label can differ with the device
        /// locale.
        /// </summary>
        public string LblRegister => "Register".ToUpper();
        public string LblLogin => "Sign in".ToUpper();
        public string LblOr => "Or sign in with:";

        MvxCommand _commandRegister;
        public MvxCommand CommandRegister
        {
            get
            {
                // Both commands are created on first get and then reused, so bindings always
                // receive the same command instance.
                if (_commandRegister == null)
                {
                    _commandRegister = new MvxCommand(() =>
                    {
                        _navigation.Navigate<RegistrationViewModel>();
                    });
                }
                return _commandRegister;
            }
        }

        MvxCommand _commandLogin;
        public MvxCommand CommandLogin
        {
            get
            {
                if (_commandLogin == null)
                {
                    _commandLogin = new MvxCommand(() =>
                    {
                        _navigation.Navigate<LoginViewModel>();
                    });
                }
                return _commandLogin;
            }
        }

        public WelcomeViewModel(IMvxNavigationService navigationService, INetworkService networkService,
                                   IAuthenticationService authenticationService) : base(navigationService, networkService, authenticationService)
        {

        }

        public override async Task Initialize()
        {
            await base.Initialize();

            AnalyticsHelper.TrackScreen(EAnalyticsScreen.Welcome);
        }
    }
}
