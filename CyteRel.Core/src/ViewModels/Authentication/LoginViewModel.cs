/*
 * Backs the email sign-in form. The email and password setters each refresh IsValid, which needs
 * both fields to be non-empty. CommandLogin marks the shared AuthUser as logging in through the
 * email flow and awaits the authentication service; if that throws, it shows the message and sets
 * the state back to logged out. The other two commands only navigate, to registration or to the
 * forgot-password screen, and every command is created on first access and then cached.
 */
using System;
using System.Threading.Tasks;
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace CyteRel.Core.ViewModels.Authentication
{
	public class LoginViewModel : BaseViewModel
	{
		private string _txtEmail = string.Empty;
		private string _txtPassword = string.Empty;

		protected override EAnalyticsScreen AnalyticsScreen => EAnalyticsScreen.Login;

		public bool IsValid => _txtEmail.IsNotEmpty() && _txtPassword.IsNotEmpty() ;

		public string TxtEmail {
			get => _txtEmail;
			set
			{
				// The ordinal check skips notifications when the value has not changed.
				if (string.Equals(_txtEmail, value, StringComparison.Ordinal))
				{
					return;
				}

				_txtEmail = value;
				// IsValid reads this field, so it is raised together with the field itself.
				RaisePropertyChanged(nameof(IsValid));
				RaisePropertyChanged(nameof(TxtEmail));
			}
		}
		
		public string TxtPassword {
			get => _txtPassword;
			set
			{
				if (string.Equals(_txtPassword, value, StringComparison.Ordinal))
				{
					return;
				}

				_txtPassword = value;
				// Either field changing can flip IsValid, so both setters raise it.
				RaisePropertyChanged(nameof(IsValid));
				RaisePropertyChanged(nameof(TxtPassword));
			}
		}
		
		public string LblEmail => "Email address";
		public string LblPassword => "Password";
		public string LblForgotPassword => "Forgot password?";
		public string LblLogin => "Sign in".ToUpper();
		public string LblOr => "Or sign in with:";
		public string LblNoAccountYet => "Don't have an account? Sign up";
		public string LblNoAccountYetSignUp => "Sign up";

		private MvxCommand _commandRegister;

		public MvxCommand CommandRegister
		{
			get
			{
				if (_commandRegister == null)
				{
					_commandRegister =
						new MvxCommand(() => _navigation.Navigate<RegistrationViewModel>());
				}

				return _commandRegister;
			}
		}

		private MvxAsyncCommand _commandLogin;

		public MvxAsyncCommand CommandLogin
		{
			get
			{
				if (_commandLogin == null)
				{
					_commandLogin =
						new MvxAsyncCommand(ExecuteLogin);
				}

				return _commandLogin;
			}
		}
		
		private MvxCommand _commandForgotPassword;

		public MvxCommand CommandForgotPassword
		{
			get
			{
				if (_commandForgotPassword == null)
				{
					_commandForgotPassword =
						new MvxCommand(ForgotPassword);
				}

				return _commandForgotPassword;
			}
		}

		public LoginViewModel(IMvxNavigationService navigationService, INetworkService networkService, IAuthenticationService authenticationService) : base(navigationService, networkService, authenticationService)
		{
		}
		
		private async Task ExecuteLogin()
		{
			// The state is set before the try so that observers see the attempt; this method
			// resets it only when SignInWithEmail throws.
			AuthUser.Instance.LoginState = ELoginState.LOGGING_IN;
			
			try
			{
				// The flow is recorded on the shared AuthUser before the call, so it is already in
				// place while sign-in runs.
				AuthUser.Instance.AuthenticationFlow = EAuthenticationFlow.EMAIL_LOGIN;
				await _auth.SignInWithEmail(TxtEmail, TxtPassword);
			}
			catch (Exception e)
			{
				// The exception message is shown as-is, and LoginState returns to LOGGED_OUT so
				// another attempt can start.
				Dialogs.Error(e.Message);
				AuthUser.Instance.LoginState = ELoginState.LOGGED_OUT;
			}
		}

		private void ForgotPassword()
		{
			_navigation.Navigate<ForgotPasswordViewModel>();
		}
	}
}
