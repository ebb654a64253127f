using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using CyteRel.Core;
using CyteRel.Core.Authentication;
using CyteRel.Core.Custom.ActionSheets;
using CyteRel.Core.Models;
using CyteRel.Core.Services.Interfaces;
using CyteRel.Core.Setup;
using CyteRel.Core.ViewModels.Authentication;
using CyteRel.Droid.Services;
using MvvmCross;
using MvvmCross.Core;
using MvvmCross.Navigation;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using Plugin.Media;
using Xunit;
using YouTubeSearch;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyteRel.Tests
{
    /// <summary>
    /// The app runs once per test run, as one process runs it, on the core with the services the Android setup
    /// registers; each test starts again from the start screen with nobody signed in.
    /// </summary>
    internal static class TestApp
    {
        private static bool _booted;
        private static SearchServer _youTube;
        private static DateTime _lastPosted = DateTime.UtcNow;

        public static MvxViewModelStackPresenter Presenter => (MvxViewModelStackPresenter)Mvx.IoCProvider.Resolve<IMvxViewPresenter>();

        public static UserDialogsImpl Dialogs => (UserDialogsImpl)UserDialogs.Instance;

        public static T Top<T>() => Assert.IsAssignableFrom<T>(Presenter.Top);

        public static async Task<MvxViewModelStackPresenter> Start()
        {
            if (!_booted)
            {
                _youTube = SearchServer.Start();
                Environment.SetEnvironmentVariable("YOUTUBE_API_BASE_ADDRESS", _youTube.BaseAddress);
                new CoreSetup().Initialize();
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

        /// <summary>
        /// A new user signs up from the welcome screen and lands on the tabs; returns the e-mail address.
        /// </summary>
        public static async Task<string> SignUp(string firstName = "Ada", string lastName = "Lovelace", string picture = null)
        {
            await Start();
            Top<WelcomeViewModel>().CommandRegister.Execute();
            var registration = Top<RegistrationViewModel>();
            if (picture != null)
            {
                await registration.CommandProfilePicture.ExecuteAsync();
                ChooseAction("Choose from gallery");
                CrossMedia.Current.Answer(picture);
            }
            var email = $"{Guid.NewGuid():N}@example.com";
            registration.TxtFirstName = firstName;
            registration.TxtLastName = lastName;
            registration.TxtEmail = email;
            registration.TxtPassword = Password;
            registration.AreDocumentsAccepted = true;
            await registration.CommandRegister.ExecuteAsync();
            return email;
        }

        public const string Password = "secret-password";

        /// <summary>
        /// Shows the five tabs as TabView does and gives the view model of one of them.
        /// </summary>
        public static async Task<T> Tab<T>()
        {
            var tabs = Top<CyteRel.Core.ViewModels.Tabs.TabViewModel>();
            await tabs.ShowInitialViewModels();
            return Presenter.ViewModels.OfType<T>().Last();
        }

        /// <summary>
        /// Picks a row of the action sheet on top.
        /// </summary>
        public static void ChooseAction(string title)
        {
            Top<VideoPostMoreActionSheet>().Items.Single(x => x.Title == title).CommandAction.Execute();
        }

        /// <summary>
        /// Answers the last confirmation the app asked for.
        /// </summary>
        public static void Confirm(bool yes = true)
        {
            Dialogs.Shown.OfType<ConfirmConfig>().Last().OnAction(yes);
        }

        public static T LastDialog<T>() => Dialogs.Shown.OfType<T>().Last();

        /// <summary>
        /// Signs in again as a user who signed up earlier in the run.
        /// </summary>
        public static async Task SignIn(string email)
        {
            await Start();
            Top<WelcomeViewModel>().CommandLogin.Execute();
            var login = Top<LoginViewModel>();
            login.TxtEmail = email;
            login.TxtPassword = Password;
            await login.CommandLogin.ExecuteAsync();
        }

        /// <summary>
        /// Waits for something the app does in the background, such as a debounced search.
        /// </summary>
        public static async Task Eventually(Func<bool> condition)
        {
            for (var waited = 0; !condition(); waited += 50)
            {
                Assert.True(waited < 10000, "timed out");
                await Task.Delay(50);
            }
        }

        /// <summary>
        /// A post of the signed-in user, made through the app's network service.
        /// </summary>
        public static async Task<HTTVideoPost> Post(string artist = "Marlowe Finch")
        {
            // Each post is newer than every post before it in the run, so a test's posts top the feed.
            _lastPosted = _lastPosted.AddMinutes(1);
            var video = Path.GetTempFileName();
            File.WriteAllBytes(video, new byte[] { 1, 2, 3 });
            var post = new HTTVideoPost
            {
                DatePosted = _lastPosted,
                Poster = new HTTSimpleUser { UserId = AuthUser.Instance.User.UserId, DisplayName = AuthUser.Instance.User.DisplayName },
                VideoInfo = new HTTVideoInfo { SimpleArtist = new HTTSimpleArtist { Name = artist }, DurationInSeconds = 3 }
            };
            Assert.True(await Mvx.IoCProvider.Resolve<INetworkService>().CreatePost(post, video, new byte[] { 4, 5 }));
            return post;
        }

        /// <summary>
        /// The core with the platform services that the Android setup registers.
        /// </summary>
        private sealed class CoreSetup : MvxSetup<App>
        {
            protected override void InitializeFirstChance()
            {
                base.InitializeFirstChance();
                Mvx.IoCProvider.RegisterType<IMediaService, MediaService>();
                Mvx.IoCProvider.RegisterType<IRemoteConfigService, RemoteConfigService>();
                Mvx.IoCProvider.RegisterType<IFacebookService, FacebookService>();
            }
        }
    }
}
