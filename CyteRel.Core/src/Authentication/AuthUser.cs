/*
 * Manages the signed-in user's session. After Firebase has authenticated someone, Initialize runs
 * the flow named by AuthenticationFlow to load or create that user's profile document, then starts
 * Firestore snapshot listeners that keep the six id lists current. For the registration, Apple and
 * Facebook flows, callers must first set state through SetUserForRegistration or
 * SetFacebookAccessToken. Any flow that leaves User null ends in SignOut; otherwise the user goes
 * either to the tabs or to the registration-completion screen. The LoginState setter shows and
 * hides the loading dialog as the session moves between states.
 */
using MvvmCross;
using MvvmCross.Navigation;
using System;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using CyteRel.Core.Constants;
using CyteRel.Core.Helpers;
using CyteRel.Core.Local_Storage;
using CyteRel.Core.Models;
using CyteRel.Core.Services.Interfaces;
using CyteRel.Core.ViewModels.Authentication;
using CyteRel.Core.ViewModels.Tabs;
using Microsoft.Win32.SafeHandles;
using Plugin.CloudFirestore;
using Plugin.FirebaseAuth;
using Segment.Model;

namespace CyteRel.Core.Authentication
{
    /// <summary>
    /// Dispose only removes the snapshot listeners and releases the handle, so the shared instance
    /// can still be used afterwards; SignOut calls it on every sign-out.
    /// </summary>
    public class AuthUser : IDisposable
    {
        private readonly INetworkService _network;
        private readonly IMvxNavigationService _navigation;
        private readonly IStorageService _storage;
        private IListenerRegistration _answersListener;
        private IListenerRegistration _blockedUsersListener;
        private IListenerRegistration _favoritesListener;
        private IListenerRegistration _hiddenPostsListener;
        private IListenerRegistration _likesListener;
        private IListenerRegistration _postsListener;
        private string _facebookAccessToken;
        private static AuthUser _instance;
        private ELoginState _loginState;
        /// <summary>
        /// Static, so it is shared by every instance. It is cleared only by SignOut, which makes a
        /// second Initialize call a no-op until the user signs out.
        /// </summary>
        private static bool _isInitialized;
        private readonly SafeHandle _safeHandle = new SafeFileHandle(IntPtr.Zero, true);

        /// <summary>
        /// Created on first access. The constructor resolves services from the MvvmCross IoC
        /// container, so the container must be set up before anything touches Instance.
        /// </summary>
        public static AuthUser Instance => _instance ?? (_instance = new AuthUser());
        /// <summary>
        /// Reflects only Firebase's current user. It can be true while User is still null, for
        /// example before Initialize has finished.
        /// </summary>
        public bool IsAuthorized => CrossFirebaseAuth.Current?.Instance?.CurrentUser != null;
        public HTTUser User { get; private set; }
        public EAuthenticationFlow AuthenticationFlow { get; set; }
        public ELoginState LoginState
        {
            get => _loginState;
            // Each assignment re-runs the dialog call, even when the value is unchanged. States
            // not listed in the switch leave the dialog as it is.
            set
            {
                _loginState = value;
                switch (value)
                {
                    case ELoginState.LOGGING_IN:
                        Dialogs.ShowLoading("Logging in");
                        break;
                    case ELoginState.REGISTERING:
                        Dialogs.ShowLoading("Registering");
                        break;
                    case ELoginState.LOGGED_IN:
                    case ELoginState.LOGGED_OUT:
                        Dialogs.HideLoading();
                        break;
                }
            }
        }
        /// <summary>
        /// These lists are replaced, never mutated, when a snapshot arrives. A caller that kept an
        /// earlier reference therefore sees the old contents. All six stay empty until their first
        /// snapshot.
        /// </summary>
        public System.Collections.Generic.List<string> AnswerPostIds { get; private set; } = new System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<string> BlockedUserIds { get; private set; } = new System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<string> FavoritePostIds { get; private set; } = new System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<string> LikePostIds { get; private set; } = new System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<string> PostIds { get; private set; } = new System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<string> HiddenPostIds { get; private set; } = new System.Collections.Generic.List<string>();

        public AuthUser()
        {
            _network = Mvx.IoCProvider.Resolve<INetworkService>();
            _navigation = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            _storage = Mvx.IoCProvider.Resolve<IStorageService>();
        }

        /// <summary>
        /// Because this is async void, callers cannot await it or catch its exceptions. That
        /// includes the NullReferenceException the registration and Apple flows throw when User was
        /// not set beforehand.
        /// </summary>
        public async void Initialize(IUser user)
        {
            if (_isInitialized)
            {
                return;
            }
            // The flag is set before the first await, so a call that arrives while a login is
            // still in progress returns immediately.
            _isInitialized = true;

            switch (AuthenticationFlow)
            {
                case EAuthenticationFlow.EMAIL_LOGIN:
                    await EmailLogin();
                    break;
                case EAuthenticationFlow.EMAIL_REGISTRATION:
                    await EmailRegistration();
                    break;
                case EAuthenticationFlow.FACEBOOK:
                    await FacebookLogin(user);
                    break;
                case EAuthenticationFlow.APPLE_SIGN_IN:
                    await AppleSignIn(user);
                    break;
                // Any flow value not listed here loads the existing document, the same as email
                // login.
                default:
                    User = await _network.GetCurrentUserDocument();
                    if (User != null)
                    {
                        IdentifyUserLogin(User);
                    }
                    break;
            }

            // Fills a missing UserId from the Firebase user. This dereferences user, so user must
            // not be null whenever a flow leaves User set.
            if (User != null && User.UserId == null && user.Uid != null)
            {
                User.UserId = user.Uid;
            }

            // Every failure path in the flows sets User to null. It then lands here, where SignOut
            // resets the guard and hides the loading dialog.
            if (User == null)
            {
                SignOut();
                return;
            }
            // The listeners are keyed on Firebase's current uid rather than on the user parameter.
            InitializeSnapshotListeners(CrossFirebaseAuth.Current.Instance.CurrentUser.Uid);
            SendOneSignalTags(User);
            LoginState = ELoginState.LOGGED_IN;
            // A new Facebook profile is created with both acceptance flags false, so it always
            // goes to the completion screen first.
            if (IsRegistrationComplete())
            {
                NavigateToTabViewModel();
            }
            else
            {
                NavigateToCompleteRegistration();
            }
        }

        /// <summary>
        /// Removes all snapshot listeners, forgets the user and clears the Initialize guard, so the
        /// next sign-in or registration starts fresh.
        /// </summary>
        public void SignOut()
        {
            _isInitialized = false;
            User = null;
            Dispose();
            // Firebase sign-out runs only if a user is still current. Setting LOGGED_OUT then
            // hides any loading dialog.
            if (IsAuthorized)
            {
                CrossFirebaseAuth.Current?.Instance?.SignOut();
            }
            LoginState = ELoginState.LOGGED_OUT;
        }

        /// <summary>
        /// Each listener rebuilds its list from the full snapshot. A callback with a null snapshot,
        /// as on an error, keeps the previous list.
        /// </summary>
        private void InitializeSnapshotListeners(string userId)
        {
            IQuery answersFilter = _network.CreateAnswersQueryWithUserId(userId);
            IQuery blockedUsersFilter = _network.CreateBlockedUsersQueryWithUserId(userId);
            IQuery favoritesFilter = _network.CreateFavoritesQueryWithUserId(userId);
            IQuery hiddenPostsFilter = _network.CreateHiddenPostsQueryWithUserId(userId);
            IQuery likesFilter = _network.CreateLikesQueryWithUserId(userId);
            IQuery postsFilter = _network.CreatePostsQueryWithUserId(userId);
            _answersListener = answersFilter.AddSnapshotListener((snapshot, error) =>
            {
                if (snapshot != null)
                {
                    // Cast is evaluated by ToList, so a non-string value in this field throws
                    // inside the listener callback.
                    AnswerPostIds = snapshot.Documents.Select(x => x.Data["forPostId"]).Cast<string>().ToList();
                }
            });
            _blockedUsersListener = blockedUsersFilter.AddSnapshotListener((snapshot, error) =>
            {
                if (snapshot != null)
                {
                    BlockedUserIds = snapshot.Documents.Select(x => x.Data["blockedUserId"]).Cast<string>().ToList();
                }
            });
            _favoritesListener = favoritesFilter.AddSnapshotListener((snapshot, error) =>
            {
                if (snapshot != null)
                {
                    FavoritePostIds = snapshot.Documents.Select(x => x.Data["postId"]).Cast<string>().ToList();
                }
            });
            _hiddenPostsListener = hiddenPostsFilter.AddSnapshotListener((snapshot, error) =>
            {
                if (snapshot != null)
                {
                    HiddenPostIds = snapshot.Documents.Select(x => x.Data["postId"]).Cast<string>().ToList();
                }
            });
            _likesListener = likesFilter.AddSnapshotListener((snapshot, error) =>
            {
                if (snapshot != null)
                {
                    LikePostIds = snapshot.Documents.Select(x => x.Data["postId"]).Cast<string>().ToList();
                }
            });
            _postsListener = postsFilter.AddSnapshotListener((snapshot, error) =>
            {
                if (snapshot != null)
                {
                    // This list uses the document ids themselves rather than a field inside each
                    // document.
                    PostIds = snapshot.Documents.Select(x => x.Id).ToList();
                }
            });
        }

        /// <summary>
        /// Must be called before Initialize for the EMAIL_REGISTRATION and APPLE_SIGN_IN flows,
        /// which throw if User is null.
        /// </summary>
        public void SetUserForRegistration(HTTUser user)
        {
            User = user;
        }

        public void RemoveUserForRegistration()
        {
            User = null;
        }

        /// <summary>
        /// Sets User, then uploads and updates as described in the private overload. Being async
        /// void, failures are not reported back to the caller.
        /// </summary>
        public async void CompleteRegistration(HTTUser user)
        {
            User = user;
            await CompleteRegistration();
        }

        /// <summary>
        /// Appended to the Facebook picture URL in FacebookLogin. It must be set before Initialize
        /// runs the FACEBOOK flow.
        /// </summary>
        public void SetFacebookAccessToken(string accessToken)
        {
            _facebookAccessToken = accessToken;
        }

        /// <summary>
        /// If the document cannot be loaded, User stays null and Initialize signs out.
        /// </summary>
        private async Task EmailLogin()
        {
            User = await _network.GetCurrentUserDocument();
            if (User != null)
            {
                IdentifyUserLogin(User);
            }
        }

        /// <summary>
        /// The picture is uploaded first so the created document already holds its URL. A failed
        /// upload or a failed document creation clears User, which leads Initialize to sign out.
        /// </summary>
        private async Task EmailRegistration()
        {
            if (User == null)
            {
                throw new NullReferenceException("A user object must be set before registering with email");
            }
            if (User.ProfilePictureFilePath != null)
            {
                Uri imageUrl = await _storage.UploadProfilePicture(User.ProfilePictureFilePath);
                if (imageUrl == null)
                {
                    User = null;
                    return;
                }
                User.PhotoURL = imageUrl.ToString();
            }
            if (await _network.CreateUserDocumentOnRegistration(User))
            {
                IdentifyUserRegistration(User);
            }
            else
            {
                User = null;
            }
        }

        /// <summary>
        /// If a users document already exists, this behaves like email login. Otherwise it creates
        /// a document from the preset User, and Initialize continues with that object.
        /// </summary>
        private async Task AppleSignIn(IUser user)
        {
            if (await _network.CheckIfDocumentExists("users", user.Uid))
            {
                User = await _network.GetCurrentUserDocument();
                if (User != null)
                {
                    IdentifyUserLogin(User);
                }
                return;
            }
            if (User == null)
            {
                throw new NullReferenceException("A user object must be set before using Apple Sign In");
            }

            await _network.CreateUserDocumentOnRegistration(User);
        }

        /// <summary>
        /// For an existing user, the picture is re-fetched only when it is missing or unreachable.
        /// For a new user, a profile is built from the display name, and the picture is copied into
        /// storage before the document is created.
        /// </summary>
        private async Task FacebookLogin(IUser user)
        {
            if (await _network.CheckIfDocumentExists("users", user.Uid))
            {
                User = await _network.GetCurrentUserDocument();
                // The picture is refetched when the stored URL is null or does not respond.
                if (User != null && (User.PhotoURL == null || CheckIfImageUrlIsBroken(User.PhotoURL)))
                {
                    // The link is built from the Firebase user's photo URL plus a query string.
                    // For example, a URL P with token T becomes P?access_token=T&type=large.
                    string photoUrl = user.PhotoUrl.ToString() + $"?access_token={_facebookAccessToken}&type=large";
                    string storageUrl = await GetAndStoreProfilePictureInStorage(photoUrl);
                    // An empty or null storage URL keeps the old PhotoURL and skips the document
                    // update, but login still proceeds.
                    if (!string.IsNullOrEmpty(storageUrl))
                    {
                        User.PhotoURL = storageUrl;
                        await _network.UpdateUserDocument(User);
                    }
                }
                if (User != null)
                {
                    IdentifyUserLogin(User);
                }
                return;
            }
            (string firstname, string lastname) = user.DisplayName.SplitDisplayName();
            User = new HTTUser
            {
                FirstName = firstname,
                LastName = lastname,
                DisplayName = user.DisplayName,
                IsPrivacyPolicyAccepted = false,
                IsTermsAndConditionsAccepted = false,
                PhotoURL = user.PhotoUrl.ToString() + $"?access_token={_facebookAccessToken}&type=large",
            };
            string storageProfilePhotoUrl = await GetAndStoreProfilePictureInStorage(User.PhotoURL);
            // A null storage URL clears User, so the new account is not created and Initialize
            // signs out.
            if (storageProfilePhotoUrl != null)
            {
                User.PhotoURL = storageProfilePhotoUrl;
                await _network.CreateUserDocumentOnRegistration(User);
            }
            else
            {
                User = null;
            }
        }

        /// <summary>
        /// If the upload fails, this returns without changing LoginState or navigating. A failed
        /// document update likewise leaves the state as it was.
        /// </summary>
        private async Task CompleteRegistration()
        {
            if (User == null)
            {
                throw new NullReferenceException("A user object must be set before being able to complete registration");
            }
            if (User.ProfilePictureFilePath != null)
            {
                Uri imageUrl = await _storage.UploadProfilePicture(User.ProfilePictureFilePath);
                if (imageUrl == null)
                {
                    return;
                }
                User.PhotoURL = imageUrl.ToString();
            }
            if (await _network.UpdateUserDocument(User))
            {
                IdentifyUserRegistration(User);
                LoginState = ELoginState.LOGGED_IN;
                NavigateToTabViewModel();
            }
        }

        /// <summary>
        /// Tag values must be strings, so the picture flag is sent as "0" or "1".
        /// </summary>
        private void SendOneSignalTags(HTTUser user)
        {
            Com.OneSignal.OneSignal.Current.SendTags(
                new System.Collections.Generic.Dictionary<string, string>()
                {
                    {OneSignalKeys.UserId, CrossFirebaseAuth.Current.Instance.CurrentUser.Uid},
                    {OneSignalKeys.FirstName, user.FirstName},
                    {OneSignalKeys.LastName, user.LastName},
                    {OneSignalKeys.FullName, user.DisplayName},
                    {OneSignalKeys.Email, CrossFirebaseAuth.Current.Instance.CurrentUser.Email},
                    {OneSignalKeys.HasProfilePicture, string.IsNullOrEmpty(user.PhotoURL) ? "0" : "1"},
                });
        }

        /// <summary>
        /// All four conditions must hold. For example, FirstName "Ann" with an empty LastName
        /// returns false.
        /// </summary>
        private bool IsRegistrationComplete()
        {
            return User.IsPrivacyPolicyAccepted &&
                User.IsTermsAndConditionsAccepted &&
                !string.IsNullOrEmpty(User.FirstName) &&
                !string.IsNullOrEmpty(User.LastName);
        }

        /// <summary>
        /// Async void: navigation errors are not returned to the caller.
        /// </summary>
        private async void NavigateToTabViewModel()
        {
            await _navigation.Navigate<TabViewModel>(PresentationHints.ClearBackStack);
        }

        private async void NavigateToCompleteRegistration()
        {

            RegistrationViewModelParameter parameter = new RegistrationViewModelParameter(true);
            await _navigation.Navigate<RegistrationViewModel, RegistrationViewModelParameter>(parameter, PresentationHints.ClearBackStack);
        }

        /// <summary>
        /// Only forwards to Dispose(true). Removal is null-conditional and each field is then set
        /// to null, so repeated calls remove each listener at most once.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }
            _answersListener?.Remove();
            _answersListener = null;
            _blockedUsersListener?.Remove();
            _blockedUsersListener = null;
            _favoritesListener?.Remove();
            _favoritesListener = null;
            _hiddenPostsListener?.Remove();
            _hiddenPostsListener = null;
            _likesListener?.Remove();
            _likesListener = null;
            _postsListener?.Remove();
            _postsListener = null;
            _safeHandle?.Dispose();
        }

        /// <summary>
        /// The counts come from the loaded document. TotalAmountSignIn is sent as 1 on every
        /// sign-in event, and the email is null-safe here.
        /// </summary>
        private void IdentifyUserLogin(HTTUser user)
        {
            Traits traits = new Traits
            {
                { AnalyticsTags.Id, user.UserId },
                { AnalyticsTags.FirstName, user.FirstName },
                { AnalyticsTags.LastName, user.LastName },
                { AnalyticsTags.FullName, user.DisplayName },
                { AnalyticsTags.Email, CrossFirebaseAuth.Current.Instance.CurrentUser?.Email },
                { AnalyticsTags.HasProfilePicture, !string.IsNullOrEmpty(user.PhotoURL) },
                { AnalyticsTags.ProfilePicture, user.PhotoURL },
                { AnalyticsTags.AmountOfFavorites, user.FavoritesCount },
                { AnalyticsTags.AmountOfLikes, user.LikesCount },
                { AnalyticsTags.AmountOfPosts, user.PostsCount },
                { AnalyticsTags.AmountOfAnswers, user.AnswersCount },
                { AnalyticsTags.TotalAmountSignIn, 1 },
            };
            AnalyticsHelper.Identify(traits);
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Sign_In, traits);
        }

        /// <summary>
        /// A new account starts every count at 0. The method is taken from AuthenticationFlow's
        /// description, and the date is local time.
        /// </summary>
        private void IdentifyUserRegistration(HTTUser user)
        {
            Traits traits = new Traits
            {
                { AnalyticsTags.Id, user.UserId },
                { AnalyticsTags.FirstName, user.FirstName },
                { AnalyticsTags.LastName, user.LastName },
                { AnalyticsTags.FullName, user.DisplayName },
                { AnalyticsTags.Email, CrossFirebaseAuth.Current.Instance.CurrentUser.Email },
                { AnalyticsTags.HasProfilePicture, !string.IsNullOrEmpty(user.PhotoURL) },
                { AnalyticsTags.ProfilePicture, user.PhotoURL },
                { AnalyticsTags.RegistrationDate, DateTime.Now },
                { AnalyticsTags.RegistrationMethod, AuthenticationFlow.GetDescription() },
                { AnalyticsTags.AmountOfFavorites, 0 },
                { AnalyticsTags.AmountOfLikes, 0 },
                { AnalyticsTags.AmountOfPosts, 0 },
                { AnalyticsTags.AmountOfAnswers, 0 },
            };
            AnalyticsHelper.Identify(traits);
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Sign_Up, traits);
        }

        /// <summary>
        /// Downloads the image bytes and re-uploads them. It returns null when the upload yields no
        /// URI.
        /// </summary>
        private async Task<string> GetAndStoreProfilePictureInStorage(string locPhotoUrl)
        {
            byte[] pictureData = await ImageDownloader.DownloadImageFromUrl(locPhotoUrl);
            return (await _storage.UploadProfilePicture(pictureData))?.ToString();
        }

        /// <summary>
        /// Sends a blocking request for the stored photo URL. Any exception, including the
        /// WebException HttpWebRequest raises for error status codes, counts as broken.
        /// </summary>
        private bool CheckIfImageUrlIsBroken(string locPhotoUrl)
        {
            if (locPhotoUrl == null)
            {
                return true;
            }
            try
            {
                UriBuilder url = new UriBuilder(User.PhotoURL);
                HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(url.Uri);

                ((HttpWebResponse)webRequest.GetResponse()).Close();
                return false;
            }
            catch
            {
                return true;
            }
        }
    }
}
