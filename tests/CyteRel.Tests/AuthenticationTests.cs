using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using CyteRel.Core.Authentication;
using CyteRel.Core.ViewModels.Authentication;
using CyteRel.Core.ViewModels.Tabs;
using Plugin.CloudFirestore;
using Plugin.FirebaseAuth;
using Xunit;

namespace CyteRel.Tests
{
    public class AuthenticationTests
    {
        [Fact]
        public async Task SignUpWithAPictureLandsOnTheTabsWithTheStoredPicture()
        {
            var picture = Path.GetTempFileName();
            File.WriteAllBytes(picture, new byte[] { 9, 9, 9 });

            await TestApp.SignUp("Grace", "Hopper", picture);

            TestApp.Top<TabViewModel>();
            var user = (await CrossCloudFirestore.Current.Instance.GetCollection("users")
                .GetDocument(CrossFirebaseAuth.Current.Instance.CurrentUser.Uid).GetDocumentAsync()).Data;
            Assert.Equal("Grace", user["firstName"]);
            Assert.Equal(new byte[] { 9, 9, 9 }, File.ReadAllBytes(new System.Uri((string)user["photoURL"]).LocalPath));
        }

        [Fact]
        public async Task SignUpWithoutNamesAsksToCompleteTheRegistration()
        {
            await TestApp.SignUp("", "");

            var registration = TestApp.Top<RegistrationViewModel>();
            Assert.True(registration.IsCompletingRegistration);
            registration.TxtFirstName = "Alan";
            registration.TxtLastName = "Turing";
            registration.AreDocumentsAccepted = true;
            await registration.CommandRegister.ExecuteAsync();

            TestApp.Top<TabViewModel>();
            Assert.Equal("Alan", AuthUser.Instance.User.FirstName);
        }

        [Fact]
        public async Task SignInLeadsToTheTabs()
        {
            var email = await TestApp.SignUp();
            await TestApp.Start();
            TestApp.Top<WelcomeViewModel>().CommandLogin.Execute();
            var login = TestApp.Top<LoginViewModel>();

            login.TxtEmail = email;
            login.TxtPassword = TestApp.Password;
            await login.CommandLogin.ExecuteAsync();

            TestApp.Top<TabViewModel>();
            Assert.Equal("Ada", AuthUser.Instance.User.FirstName);
        }

        [Theory]
        [InlineData("wrong-password", "The password is invalid or the user does not have a password.")]
        [InlineData("", "Given String is empty or null")]
        public async Task SignInFailuresAreShownAndLeaveTheUserSignedOut(string password, string message)
        {
            var email = await TestApp.SignUp();
            await TestApp.Start();
            TestApp.Top<WelcomeViewModel>().CommandLogin.Execute();
            var login = TestApp.Top<LoginViewModel>();

            login.TxtEmail = email;
            login.TxtPassword = password;
            Assert.Equal(password != "", login.IsValid);
            await login.CommandLogin.ExecuteAsync();

            Assert.Same(login, TestApp.Presenter.Top);
            Assert.Equal(message, TestApp.LastDialog<AlertConfig>().Message);
            Assert.False(AuthUser.Instance.IsAuthorized);
            Assert.Equal(ELoginState.LOGGED_OUT, AuthUser.Instance.LoginState);
        }

        [Fact]
        public async Task ForgotPasswordSendsTheMailAndClosesOnceAcknowledged()
        {
            var email = await TestApp.SignUp();
            await TestApp.Start();
            TestApp.Top<WelcomeViewModel>().CommandLogin.Execute();
            TestApp.Top<LoginViewModel>().CommandForgotPassword.Execute();
            var forgot = TestApp.Top<ForgotPasswordViewModel>();

            forgot.TxtEmail = email;
            await forgot.CommandReset.ExecuteAsync();
            TestApp.LastDialog<AlertConfig>().OnAction();

            Assert.Contains(email, ((InMemoryAuth)CrossFirebaseAuth.Current.Instance).SentPasswordResetEmails);
            TestApp.Top<LoginViewModel>();
        }
    }
}
