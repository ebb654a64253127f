/*
 * Backs the settings screen. It shows the app version and exposes lazily created commands that
 * open legal pages, the website and social profiles, compose a contact email, and log out after
 * confirmation. Most actions await their open call and then log an analytics event, so the event
 * is recorded only once that call completes without throwing. Logout clears the social login, the
 * app's signed-in user and the anonymous analytics id, then navigates to the welcome screen with
 * the ClearBackStack hint.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Services.Interfaces;
using MvvmCross.Navigation;
using Newtonsoft.Json;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Segment.Model;
using Xamarin.Essentials;


namespace CyteRel.Core.ViewModels.Tabs
{
    public class SettingsViewModel : BaseViewModel
    {
        private readonly IFacebookService _facebookService;

        protected override EAnalyticsScreen AnalyticsScreen => PlatformIsTouch ?
                                                               EAnalyticsScreen.Settings : EAnalyticsScreen.DO_NOT_TRACK_AUTOMATICALLY;

        public override string Title => "Settings";

        /// <summary>
        /// Read from the platform's version tracking on each access and reused in the email
        /// subject.
        /// </summary>
        public string AppVersion => "Version: " + VersionTracking.CurrentVersion;

        MvxAsyncCommand _commandPrivacyPolicy;
        public MvxAsyncCommand CommandPrivacyPolicy => _commandPrivacyPolicy ?? (_commandPrivacyPolicy = new MvxAsyncCommand(DoPrivacyPolicy));

        MvxAsyncCommand _commandTermsAndConditions;
        public MvxAsyncCommand CommandTermsAndConditions => _commandTermsAndConditions ?? (_commandTermsAndConditions = new MvxAsyncCommand(DoTermsAndConditions));

        MvxCommand _commandContact;
        public MvxCommand CommandContact => _commandContact ?? (_commandContact = new MvxCommand(DoContact));
        
        MvxCommand _commandLogout;
        public MvxCommand CommandLogout => _commandLogout ?? (_commandLogout = new MvxCommand(TryLogOut));

        MvxAsyncCommand _commandFacebook;
        public MvxAsyncCommand CommandFacebook => _commandFacebook ?? (_commandFacebook = new MvxAsyncCommand(DoFacebook));

        MvxAsyncCommand _commandInstagram;
        public MvxAsyncCommand CommandInstagram => _commandInstagram ?? (_commandInstagram = new MvxAsyncCommand(DoInstagram));

        MvxAsyncCommand _commandWebsite;
        public MvxAsyncCommand CommandWebsite => _commandWebsite ?? (_commandWebsite = new MvxAsyncCommand(DoWebsite));
        
        public SettingsViewModel(
            IMvxNavigationService navigationService,
            INetworkService networkService,
            IAuthenticationService authenticationService,
            IFacebookService facebookService
            )
            : base(navigationService, networkService, authenticationService)
        {
            _facebookService = facebookService;
        }
        
        async Task DoPrivacyPolicy()
        {
            await StringExtensions.OpenUrl("https://sample-app.example/privacypolicy.html");
            
            // The trait records that the page was opened from settings.
            var traits = new Traits
            {
                { AnalyticsTags.FromWhere, EAppLocation.SETTINGS }
            };

            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Open_Privacy_Policy, traits);
        }

        async Task DoTermsAndConditions()
        {
            await StringExtensions.OpenUrl("https://sample-app.example/termsandconditions.html");
            
            var traits = new Traits
            {
                { AnalyticsTags.FromWhere, EAppLocation.SETTINGS }
            };

            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Open_Terms_And_Conditions, traits);
        }

        /// <summary>
        /// The email task is not awaited, so the event is logged right away whether or not
        /// composing succeeds.
        /// </summary>
        void DoContact()
        {
            SendEmail().Forget();

            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Open_Email);
        }

        /// <summary>
        /// Builds a message to a single support recipient with the version in the subject. A
        /// missing email feature, or any other error, is caught here and never reaches the caller.
        /// </summary>
        public async Task SendEmail()
        {
            try
            {
                var recipients = new List<string>() { "info@sample-app.example" };

                var message = new EmailMessage
                {
                    Subject = $"Version {AppVersion} - <subject>",
                    To = recipients
                };

                await Email.ComposeAsync(message);
            }
            catch (FeatureNotSupportedException fbsEx)
            {
                // Email is not supported on this device
            }
            catch (Exception ex)
            {
                // Some other exception occurred
            }
        }

        void TryLogOut()
        {
            // The callback acts only when the user confirms; cancelling leaves the session
            // untouched.
            Dialogs.ShowConfirmMessage("Log out", "Are you sure you want to log out?", "Log out", async (bool logOut) =>
            {
                if (logOut)
                {
                    // The sign-out event is tracked before the anonymous id is reset. The social
                    // session and the app user are then cleared before navigation starts.
                    AnalyticsHelper.TrackEvent(EAnalyticsEvent.Sign_Out);
                    AnalyticsHelper.ResetAnonymousUserId();

                    _facebookService.LogOut();
                    AuthUser.Instance.SignOut();
                    await _navigation.Navigate<ViewModels.Authentication.WelcomeViewModel>
                            (PresentationHints.ClearBackStack);
                }

            }, "Cancel", true);
        }

        async Task DoFacebook()
        {   
            // Passes an app-scheme profile address and a web address to OpenUriWithFallback.
            await StringExtensions.OpenUriWithFallback("fb://profile/000000000000000", "https://www.facebook.com/sampleapp/");

            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Open_Facebook);
        }

        async Task DoInstagram()
        {
            // Same pattern as DoFacebook, for the Instagram profile.
            await StringExtensions.OpenUriWithFallback("instagram://user?username=sample_app", "https://www.instagram.com/sample_app/");

            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Open_Instagram);
        }

        async Task DoWebsite()
        {
            await StringExtensions.OpenUrl("https://sample-app.example/");
            
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Open_Website);
        }
    }
}
