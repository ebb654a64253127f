using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using AndroidDevice;
using CyteRel.Core;
using CyteRel.Core.Authentication;
using CyteRel.Core.Custom.ActionSheets;
using CyteRel.Core.Models;
using CyteRel.Core.Setup;
using CyteRel.Droid;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using Xunit;
using YouTubeSearch;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyteRel.Tests
{
    /// <summary>
    /// The app runs once per test run on the device stand-in, booted as Android boots it; each test starts again on
    /// the welcome screen with nobody signed in, and plays the user through the device.
    /// </summary>
    internal static class TestApp
    {
        public const string Password = "secret-password";

        private static Device _device;
        private static SearchServer _youTube;
        private static DateTime _lastPosted = DateTime.UtcNow;

        public static Device Device => _device;

        public static string Screen => string.Join("\n", _device.Screen());

        public static Device Start()
        {
            if (_device == null)
            {
                _youTube = SearchServer.Start();
                Environment.SetEnvironmentVariable("YOUTUBE_API_BASE_ADDRESS", _youTube.BaseAddress);
                Environment.SetEnvironmentVariable("CYTEREL_BACKEND_DATA", Path.Combine(AppContext.BaseDirectory, "backend-data.json"));
                _device = Device.Boot(typeof(MainApplication).Assembly);
                _device.Quiet = TimeSpan.FromMilliseconds(30);
            }
            else
            {
                _device.Run(() =>
                {
                    AuthUser.Instance.SignOut();
                    Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<StartViewModel>(PresentationHints.ClearBackStack);
                });
            }
            return _device;
        }

        /// <summary>
        /// A new user signs up from the welcome screen and lands on the tabs; returns the e-mail address.
        /// </summary>
        public static string SignUp(string firstName = "Ada", string lastName = "Lovelace", string picture = null)
        {
            Start();
            _device.Tap("welcome_register");
            if (picture != null)
            {
                _device.Tap("registration_picture");
                _device.Item("moreSheet_list", 1);
                _device.Pick(picture);
            }
            var email = $"{Guid.NewGuid():N}@example.com";
            _device.Type("registration_firstName", firstName);
            _device.Type("registration_lastName", lastName);
            _device.Type("registration_email", email);
            _device.Type("registration_password", Password);
            _device.Tap("registration_consent");
            _device.Tap("registration_register");
            return email;
        }

        /// <summary>
        /// Signs in again as a user who signed up earlier in the run, or as an account of the backend's data.
        /// </summary>
        public static void SignIn(string email, string password = Password)
        {
            Start();
            _device.Tap("welcome_login");
            _device.Type("login_email", email);
            _device.Type("login_password", password);
            _device.Tap("login_signIn");
        }

        /// <summary>
        /// The texts of the views with that id on the screen, top to bottom (list rows in order).
        /// </summary>
        public static List<string> Texts(string id)
            => _device.Screen().Select(x => Regex.Match(x, $"^ *{Regex.Escape(id)} \\S+ \"(.*)\"")).Where(x => x.Success).Select(x => x.Groups[1].Value).ToList();

        /// <summary>
        /// Picks a row of the action sheet shown over the screen.
        /// </summary>
        public static void ChooseAction(string title)
        {
            var items = ViewModel<VideoPostMoreActionSheet>().Items.Select(x => x.Title).ToList();
            Assert.Contains(title, items);
            _device.Item("moreSheet_list", items.IndexOf(title));
        }

        /// <summary>
        /// The view model of the top screen, of a fragment in it or of a dialog fragment over it.
        /// </summary>
        public static T ViewModel<T>() where T : class
        {
            var activity = (MvxActivity)_device.TopActivity;
            var found = new List<object> { activity.ViewModel };
            found.AddRange(activity.SupportFragmentManager.Fragments.OfType<IMvxFragmentView>().Select(x => x.ViewModel));
            return Assert.Single(found.OfType<T>());
        }

        /// <summary>
        /// A post of the signed-in user, made through the app's network service, dated now; each is newer than every
        /// post before it in the run, so a test's posts top the feed.
        /// </summary>
        public static async Task Post(string artist = "Marlowe Finch")
        {
            _lastPosted = new DateTime(Math.Max(_lastPosted.Ticks + TimeSpan.TicksPerMillisecond, DateTime.UtcNow.Ticks), DateTimeKind.Utc);
            var video = Path.GetTempFileName();
            File.WriteAllBytes(video, new byte[] { 1, 2, 3 });
            var post = new HTTVideoPost
            {
                DatePosted = _lastPosted,
                Poster = new HTTSimpleUser { UserId = AuthUser.Instance.User.UserId, DisplayName = AuthUser.Instance.User.DisplayName },
                VideoInfo = new HTTVideoInfo { SimpleArtist = new HTTSimpleArtist { Name = artist }, DurationInSeconds = 3 }
            };
            Assert.True(await Mvx.IoCProvider.Resolve<INetworkService>().CreatePost(post, video, new byte[] { 4, 5 }));
        }

        /// <summary>
        /// Waits for something the app does in the background, such as a debounced search.
        /// </summary>
        public static void Eventually(Func<bool> condition)
        {
            Assert.True(_device.WaitFor(condition), "timed out");
        }
    }
}
