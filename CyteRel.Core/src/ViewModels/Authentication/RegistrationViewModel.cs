/*
 * Backs two modes, selected by IsCompletingRegistration, which Prepare sets from the navigation
 * parameter: new-account registration, and completing the profile of a user who is already signed
 * in. The form setters raise IsValid, which in full mode needs names, email, password and accepted
 * documents, and in completing mode needs only names and documents. CommandRegister either stashes
 * a user built from the form on the shared AuthUser and signs up by email, or hands that user to
 * CompleteRegistration. A profile picture comes from the camera or the gallery through an action
 * sheet; its path lands in FilePath, and on Android an interaction tells the view that a file was
 * chosen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using Acr.UserDialogs;
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Helpers;
using CyteRel.Core.Models;
using CyteRel.Core.Services.Interfaces;
using CyteRel.Core.ViewModels.Custom.Items;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Essentials;

namespace CyteRel.Core.ViewModels.Authentication
{
    public class RegistrationViewModel : BaseViewModel<RegistrationViewModelParameter>
    {
        /// <summary>
        /// Used only to log out of Facebook when a user in completing mode cancels.
        /// </summary>
        private readonly IFacebookService _facebookService;

        /// <summary>
        /// The full-registration rule: all four text fields are non-empty and the documents box is
        /// ticked.
        /// </summary>
        private bool _isRegistrationValid
        {
            get
            {
                return
                    TxtFirstName.IsNotEmpty()
                    && TxtLastName.IsNotEmpty()
                    && TxtEmail.IsNotEmpty()
                    && TxtPassword.IsNotEmpty()
                    && AreDocumentsAccepted;
            }
        }
        /// <summary>
        /// The completing rule leaves out email and password, so only the two names and consent
        /// count.
        /// </summary>
        private bool _isCompletingRegistrationValid
        {
            get
            {
                return TxtFirstName.IsNotEmpty() && TxtLastName.IsNotEmpty() && AreDocumentsAccepted;
            }
        }

        /// <summary>
        /// The analytics screen follows the mode, and the IsCompletingRegistration setter raises it
        /// when the mode changes.
        /// </summary>
        protected override EAnalyticsScreen AnalyticsScreen => IsCompletingRegistration ? EAnalyticsScreen.Complete_Registration : EAnalyticsScreen.Registration;
        public Color SearchBarBackgroundColor => Colors.SearchBarBackgroundColor;
        public bool IsValid => IsCompletingRegistration ? _isCompletingRegistrationValid : _isRegistrationValid;

        string _txtFirstName = string.Empty;
        public string TxtFirstName
        {
            get => _txtFirstName;
            set
            {
                if (string.Equals(_txtFirstName, value, StringComparison.Ordinal))
                    return;
                _txtFirstName = value;
                // Every validity property that reads this field is raised first, and the field
                // itself last.
                RaisePropertyChanged(() => _isRegistrationValid);
                RaisePropertyChanged(() => IsValid);
                RaisePropertyChanged(() => _isCompletingRegistrationValid);
                RaisePropertyChanged(() => TxtFirstName);
            }
        }

        string _txtLastName = string.Empty;
        public string TxtLastName
        {
            get => _txtLastName;
            set
            {
                if (string.Equals(_txtLastName, value, StringComparison.Ordinal))
                    return;
                _txtLastName = value;
                RaisePropertyChanged(() => _isRegistrationValid);
                RaisePropertyChanged(() => IsValid);
                RaisePropertyChanged(() => _isCompletingRegistrationValid);
                RaisePropertyChanged(() => TxtLastName);
            }
        }
        string _txtEmail = string.Empty;
        public string TxtEmail
        {
            get => _txtEmail;
            set
            {
                if (string.Equals(_txtEmail, value, StringComparison.Ordinal))
                    return;
                _txtEmail = value;
                // Email is not part of the completing rule, so only the full-registration validity
                // and IsValid are raised.
                RaisePropertyChanged(() => _isRegistrationValid);
                RaisePropertyChanged(() => IsValid);
                RaisePropertyChanged(() => TxtEmail);
            }
        }
        string _txtPassword = string.Empty;
        public string TxtPassword
        {
            get => _txtPassword;
            set
            {
                if (string.Equals(_txtPassword, value, StringComparison.Ordinal))
                    return;
                _txtPassword = value;
                RaisePropertyChanged(() => _isRegistrationValid);
                RaisePropertyChanged(() => IsValid);
                RaisePropertyChanged(() => TxtPassword);
            }
        }

        readonly string _lblRegister = "Register";
        readonly string _lblContinue = "Continue";
        readonly string _lblAlreadyHaveAnAccount = "Already have an account? Sign in";
        readonly string _lblAlreadyHaveAnAccountColorSpan = "Sign in";
        readonly string _lblCancelRegistration = "Changed your mind? Go back to welcome";
        readonly string _lblCancelRegistrationColorSpan = "Go back to welcome";

        public string LblFirstName => "First name";
        public string LblLastName => "Last name";
        public string LblEmail => "Email address";
        public string LblPassword => "Password";
        public string LblConsent => "I have read and accept the Privacy Policy and Terms & Conditions.";
        /// <summary>
        /// Example: in completing mode the button reads CONTINUE, otherwise REGISTER.
        /// </summary>
        public string LblRegister => IsCompletingRegistration ? _lblContinue.ToUpper() : _lblRegister.ToUpper();
        public string LblOr => "Or sign in with:";
        public string LblAlternativeAction => IsCompletingRegistration ? _lblCancelRegistration : _lblAlreadyHaveAnAccount;
        /// <summary>
        /// This is always the tail of the matching LblAlternativeAction text, for example "Go back
        /// to welcome" in completing mode and "Sign in" otherwise.
        /// </summary>
        public string LblAlternativeActionColorSpan => IsCompletingRegistration ? _lblCancelRegistrationColorSpan : _lblAlreadyHaveAnAccountColorSpan;
        public string LblChangeProfilePicture => "Tap to change profile picture";
        public string LblPrivacyPolicy => "Privacy Policy";
        public string LblTermsAndConditions => "Terms & Conditions";

        /// <summary>
        /// The local path of the chosen photo, set by HandleFile and copied into the user's
        /// ProfilePictureFilePath.
        /// </summary>
        string _filePath;
        public string FilePath
        {
            get => _filePath;
            set
            {
                if (string.Equals(_filePath, value, StringComparison.Ordinal))
                    return;
                _filePath = value;
                RaisePropertyChanged(() => FilePath);
            }
        }

        /// <summary>
        /// It is raised with an empty payload only to signal that a new file was chosen; HandleFile
        /// raises it on Android only.
        /// </summary>
        public MvxInteraction<SelectedFileInteraction> SelectedFileInteraction { get; } = new MvxInteraction<SelectedFileInteraction>();

        /// <summary>
        /// In completing mode this is prefilled from the current user's PhotoURL, and
        /// CreateUserWithCurrentInfo writes it back.
        /// </summary>
        string _profilePictureUrl;
        public string ProfilePictureUrl
        {
            get => _profilePictureUrl;
            set
            {
                if (string.Equals(_profilePictureUrl, value, StringComparison.Ordinal))
                    return;
                _profilePictureUrl = value;
                RaisePropertyChanged(() => ProfilePictureUrl);
            }
        }

        bool _areDocumentsAccepted;
        public bool AreDocumentsAccepted
        {
            get => _areDocumentsAccepted;
            set
            {
                if (_areDocumentsAccepted == value)
                    return;
                _areDocumentsAccepted = value;
                RaisePropertyChanged(() => _isRegistrationValid);
                RaisePropertyChanged(() => IsValid);
                RaisePropertyChanged(() => _isCompletingRegistrationValid);
                RaisePropertyChanged(() => AreDocumentsAccepted);
            }
        }

        public string LblCompleteRegistration => "Complete registration";

        bool _isCompletingRegistration;
        public bool IsCompletingRegistration
        {
            get => _isCompletingRegistration;
            set
            {
                if (_isCompletingRegistration == value)
                    return;
                // Every property that branches on the mode is raised again, so labels, validity,
                // the analytics screen and the alternative command all refresh together.
                _isCompletingRegistration = value;
                RaisePropertyChanged(() => AnalyticsScreen);
                RaisePropertyChanged(() => IsValid);
                RaisePropertyChanged(() => LblRegister);
                RaisePropertyChanged(() => LblAlternativeAction);
                RaisePropertyChanged(() => LblAlternativeActionColorSpan);
                RaisePropertyChanged(() => CommandAlternativeAction);
                RaisePropertyChanged(() => IsCompletingRegistration);
            }
        }


        public RegistrationViewModel(IMvxNavigationService navigationService, INetworkService networkService, IAuthenticationService authenticationService, IFacebookService facebookService) : base(navigationService, networkService, authenticationService)
        {
            _facebookService = facebookService;
        }

        public override void Prepare(RegistrationViewModelParameter parameter)
        {
            base.Prepare(parameter);
            // A null parameter means plain registration.
            IsCompletingRegistration = parameter?.IsCompletingRegistration ?? false;

            if (IsCompletingRegistration)
            {
                // Completing mode expects AuthUser.Instance.User to be set, because its names and
                // photo prefill the form.
                TxtFirstName = AuthUser.Instance.User.FirstName;
                TxtLastName = AuthUser.Instance.User.LastName;
                ProfilePictureUrl = AuthUser.Instance.User.PhotoURL;
            }
        }

        MvxAsyncCommand _commandRegister;
        public MvxAsyncCommand CommandRegister
        {
            get => _commandRegister ??
              (_commandRegister = new MvxAsyncCommand(async () =>
              {
                  // OnCompleteRegistration is synchronous, so only the registration branch is
                  // awaited.
                  if (IsCompletingRegistration)
                  {
                      OnCompleteRegistration();
                  }
                  else
                  {
                      await OnRegister();
                  }
              }));
        }

        async Task OnRegister()
        {
            // The state is set before the try, and only the catch below resets it.
            AuthUser.Instance.LoginState = ELoginState.REGISTERING;

            try
            {
                AuthUser.Instance.AuthenticationFlow = EAuthenticationFlow.EMAIL_REGISTRATION;
                var newUser = CreateUserWithCurrentInfo();
                // The user built from the form is stored on AuthUser before SignUpWithEmail runs;
                // a null result removes it again.
                AuthUser.Instance.SetUserForRegistration(newUser);

                var result = await _auth.SignUpWithEmail(TxtEmail, TxtPassword);

                if (result == null)
                    AuthUser.Instance.RemoveUserForRegistration();
            }
            catch (Exception ex)
            {
                // On any exception the state goes back to LOGGED_OUT and the message is shown.
                AuthUser.Instance.LoginState = ELoginState.LOGGED_OUT;
                Dialogs.Error(ex.Message);
            }
        }

        void OnCompleteRegistration()
        {
            AuthUser.Instance.LoginState = ELoginState.REGISTERING;

            try
            {
                var newUser = CreateUserWithCurrentInfo();

                // No sign-up call is made in this mode; the updated user goes straight to
                // AuthUser.
                AuthUser.Instance.CompleteRegistration(newUser);
            }
            catch (Exception ex)
            {
                AuthUser.Instance.LoginState = ELoginState.LOGGED_OUT;
                Dialogs.Error(ex.Message);
            }
        }
        private HTTUser CreateUserWithCurrentInfo()
        {
            // The current user is reused and changed in place when there is one, so its other
            // fields are kept; otherwise a new HTTUser is started. Example: Ada and Lovelace give
            // the DisplayName "Ada Lovelace".
            var user = AuthUser.Instance.User ?? new HTTUser();

            user.FirstName = TxtFirstName;
            user.LastName = TxtLastName;
            user.DisplayName = TxtFirstName + " " + TxtLastName;
            // Both acceptance flags are set to true without reading AreDocumentsAccepted; that
            // checkbox only feeds IsValid.
            user.IsPrivacyPolicyAccepted = true;
            user.IsTermsAndConditionsAccepted = true;
            user.ProfilePictureFilePath = FilePath;
            user.PhotoURL = ProfilePictureUrl;

            return user;
        }

        MvxCommand _commandAlternativeAction;
        public MvxCommand CommandAlternativeAction
        {
            get => _commandAlternativeAction ?? (_commandAlternativeAction = new MvxCommand(() =>
            {
                if (IsCompletingRegistration)
                {
                    // Cancelling completion records the registration method, logs out of Facebook
                    // and AuthUser, and then opens the welcome screen with the ClearBackStack
                    // hint.
                    var traits = new Segment.Model.Traits();
                    traits.Add(AnalyticsTags.RegistrationMethod, AuthUser.Instance.AuthenticationFlow.GetDescription());

                    AnalyticsHelper.TrackEvent(EAnalyticsEvent.Cancel_Completing_Registration, traits);

                    _facebookService.LogOut();
                    AuthUser.Instance.SignOut();
                    _navigation.Navigate<WelcomeViewModel>(PresentationHints.ClearBackStack);
                    return;
                }
                // In plain registration mode this command opens the login screen instead.
                _navigation.Navigate<LoginViewModel>();
            }));
        }

        MvxAsyncCommand _commandProfilePicture;
        public MvxAsyncCommand CommandProfilePicture
        {
            get => _commandProfilePicture ?? (_commandProfilePicture = new MvxAsyncCommand(ChooseProfilePicture));
        }

        async Task ChooseProfilePicture()
        {
            // The media plugin is initialized before any of its availability checks are read.
            await CrossMedia.Current.Initialize();

            var actions = new List<ActionSheetItem>();

            // Both actions call async void methods, so the action sheet does not wait for the
            // permission prompts or the photo.
            actions.Add(new ActionSheetItem("Open camera", () => UploadFromCamera(), Colors.White));
            actions.Add(new ActionSheetItem("Choose from gallery", () => UploadFromGallery(), Colors.White));

            await ActionSheetHelper.ShowActionSheet(_navigation, actions, "Add a profile picture");
        }

        async void UploadFromCamera()
        {
            // Permissions are requested in order, and the first refusal shows an error and stops,
            // so storage write access is asked for only after camera access is granted.
            if (await Permissions.RequestAsync<Permissions.Camera>() != PermissionStatus.Granted)
            {
                Dialogs.Error("You need to grant camera access in order to record a video.");
                return;
            }

            if (await Permissions.RequestAsync<Permissions.StorageWrite>() != PermissionStatus.Granted)
            {
                Dialogs.Error("You need to grant storage write access in order to save videos to your gallery.");
                return;
            }

            // TakePhoto is async void and is not awaited here.
            TakePhoto();
        }

        async void UploadFromGallery()
        {
            if (await Permissions.RequestAsync<Permissions.StorageRead>() != PermissionStatus.Granted)
            {
                Dialogs.Error("You need to grant storage read access in order to upload videos from your gallery.");
                return;
            }

            ChoosePhoto();
        }

        async void ChoosePhoto()
        {
            try
            {
                // When picking is unsupported, an error is shown and nothing else changes.
                if (!CrossMedia.Current.IsPickPhotoSupported)
                {
                    Dialogs.Error("Can't open gallery :(");
                    return;
                }

                var file = await CrossMedia.Current.PickPhotoAsync();

                // Any exception in picking or handling the file is caught with no message.
                HandleFile(file);
            }
            catch
            {

            }
        }

        async void TakePhoto()
        {
            try
            {
                if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                {
                    Dialogs.Error("Camera not supported :(");
                    return;
                }

                // Each capture uses the same directory and file name,
                // ProfilePicture/profilePicture.jpg.
                var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    Directory = "ProfilePicture",
                    Name = "profilePicture.jpg"
                });

                // Exceptions from the camera are caught with no message, as in ChoosePhoto.
                HandleFile(file);
            }
            catch
            {

            }
        }

        private void HandleFile(MediaFile file)
        {
            // A null file, as when no photo is returned, leaves FilePath as it was.
            if (file == null)
                return;
            FilePath = file.Path;

            // Only Android raises the interaction; other platforms rely on the FilePath change
            // notification alone.
            if (PlatformIsDroid)
                RaiseSelectedFileInteractionRequest();
        }

        private void RaiseSelectedFileInteractionRequest()
        {
            var interactionRequest = new SelectedFileInteraction();

            SelectedFileInteraction.Raise(interactionRequest);
        }
    }
}
