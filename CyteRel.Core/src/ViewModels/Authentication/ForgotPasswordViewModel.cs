/*
 * Lets a user request a password reset email for the address they type. The TxtEmail setter keeps
 * IsValid in step with the field. CommandReset runs ResetPassword, which logs an analytics event
 * carrying the email and shows a loading dialog while Firebase Auth sends the reset mail. It then
 * shows a confirmation whose callback closes this screen, and any exception is shown in an error
 * dialog.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using CyteRel.Core.Constants;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Plugin.FirebaseAuth;
using Segment.Model;

namespace CyteRel.Core.ViewModels.Authentication
{
	public class ForgotPasswordViewModel : BaseViewModel
	{
		protected override EAnalyticsScreen AnalyticsScreen => EAnalyticsScreen.Forgot_Password;

		private string _txtEmail = string.Empty;

		public Color SearchBarBackgroundColor => Colors.SearchBarBackgroundColor;

		public bool IsValid => _txtEmail.IsNotEmpty();

		public string LblReset => "Reset password".ToUpper();
		
		public string LblForgotPassword => "Forgot password?";
		public string LblDontWorry => "Don't worry, happens to the best of ravers!";
		public string LblInstructions => "Enter your email and we'll send over the instructions.";
		public string LblEmail => "Email address";
		        
		public string TxtEmail {
			get => _txtEmail;
			set
			{
				// The ordinal comparison skips notifications when the text is unchanged, so
				// rebinding the same value raises nothing.
				if (string.Equals(_txtEmail, value, StringComparison.Ordinal))
				{
					return;
				}

				_txtEmail = value;
				RaisePropertyChanged(nameof(IsValid));
				RaisePropertyChanged(nameof(TxtEmail));
			}
		}
		
		private MvxAsyncCommand _commandReset;

		public MvxAsyncCommand CommandReset
		{
			get
			{
				// The command is built on first access and the same instance is returned
				// afterwards.
				return _commandReset ??
				       (_commandReset = new MvxAsyncCommand(ResetPassword));
			}
		}

		public ForgotPasswordViewModel(IMvxNavigationService navigationService, INetworkService networkService, IAuthenticationService authenticationService) : base(navigationService, networkService, authenticationService)
		{
		}
		
		private async Task ResetPassword()
		{
			// An empty or null email returns at once, with no analytics event and no Firebase
			// call.
			if (string.IsNullOrEmpty(TxtEmail))
				return;
			
			try
			{
				var traits = new Traits
				{
					{AnalyticsTags.Email, TxtEmail},
				};
				AnalyticsHelper.TrackEvent(EAnalyticsEvent.Reset_Password_Requested, traits);
				Dialogs.ShowLoading("Sending...");
				await CrossFirebaseAuth.Current.Instance.SendPasswordResetEmailAsync(TxtEmail);
				Dialogs.HideLoading();
				
				Dialogs.PasswordResetConfirmation(() =>
				{
					// The screen closes only when the user dismisses the confirmation dialog.
					_navigation.Close(this);
				});
			}
			catch (Exception e)
			{
				Dialogs.Exception(e);
			}
			finally
			{
				// This runs on both success and failure, so the loading dialog is closed even when
				// sending throws.
				Dialogs.HideLoading();
			}
		}
	}
}
