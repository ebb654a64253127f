/*
 * End-to-end checks of sign-up, registration, sign-in and password reset. Each test drives the app
 * through TestApp and its device by view ids, either with whole flows (TestApp.SignUp,
 * TestApp.SignIn) or step by step after TestApp.Start. Results are judged on TestApp.Screen, a
 * text dump of the current screen, and on the signed-in user's document in the Firestore users
 * collection. UserDocument resolves whoever is signed in when it is called, so it must run after
 * the sign-up or sign-in under test.
 */
using System.IO;
using System.Threading.Tasks;
using CyteRel.Core.Authentication;
using Plugin.CloudFirestore;
using Plugin.FirebaseAuth;
using Xunit;

namespace CyteRel.Tests
{
    public class AuthenticationTests
    {
        /// <summary>
        /// Built on each call from CurrentUser.Uid, so it follows the user signed in at that
        /// moment, not at class creation.
        /// </summary>
        private static IDocumentReference UserDocument()
            => CrossCloudFirestore.Current.Instance.GetCollection("users").GetDocument(CrossFirebaseAuth.Current.Instance.CurrentUser.Uid);

        [Fact]
        public async Task SignUpWithAPicturePickedOnTheDeviceLandsOnTheFiveTabs()
        {
            // Three known bytes let the last assertion prove that the picture was carried over
            // byte for byte to the file that photoURL points at.
            var picture = Path.GetTempFileName();
            File.WriteAllBytes(picture, new byte[] { 9, 9, 9 });

            TestApp.SignUp("Grace", "Hopper", picture);

            var screen = TestApp.Screen;
            Assert.StartsWith("activity TabView", screen);
            // Each tuple is tab index, title and icon drawable; all five must appear in the dump
            // in that form, for example tab 2 with @drawable/add_post and the title Record.
            foreach (var (tab, title, icon) in new[] { (0, "Feed", "feed_tab_icon"), (1, "Notifications", "notification_icon"), (2, "Record", "add_post"), (3, "Profile", "profile_tab_icon"), (4, "Settings", "tab_bar_settings_button_icon") })
            {
                Assert.Contains($"tab {tab}", screen);
                Assert.Contains($"customBottomTabItem_icon ImageView @drawable/{icon}", screen);
                Assert.Contains($"customBottomTabItem_title AppCompatTextView \"{title}\"", screen);
            }
            var user = (await UserDocument().GetDocumentAsync()).Data;
            Assert.Equal("Grace", user["firstName"]);
            // photoURL must be a URI whose LocalPath names a readable file holding the same three
            // bytes.
            Assert.Equal(new byte[] { 9, 9, 9 }, File.ReadAllBytes(new System.Uri((string)user["photoURL"]).LocalPath));
        }

        [Fact]
        public void RegistrationNeedsEveryFieldAndTheConsent()
        {
            var device = TestApp.Start();
            device.Tap("welcome_register");
            device.Type("registration_firstName", "Ada");
            device.Type("registration_lastName", "Lovelace");
            device.Type("registration_email", "ada.lovelace@example.com");
            device.Tap("registration_consent");
            // With the password still empty, REGISTER stays disabled even though consent is
            // ticked.
            Assert.Contains("registration_register AppCompatButton \"REGISTER\" disabled", TestApp.Screen);

            // A three-character password enables the button but is refused: the alert carries the
            // six-character minimum, and nobody is authorized.
            device.Type("registration_password", "123");
            device.Tap("registration_register");

            Assert.Contains("alertMessage AppCompatTextView \"The given password is invalid. [ Password should be at least 6 characters ]\"", TestApp.Screen);
            Assert.False(AuthUser.Instance.IsAuthorized);
        }

        [Fact]
        public async Task AUserWithoutNamesCompletesTheRegistrationAtSignIn()
        {
            var email = TestApp.SignUp();
            // Blanking both names on the stored user is what sends the next sign-in to
            // RegistrationView with a CONTINUE button instead of the tabs.
            await UserDocument().UpdateDataAsync(new { FirstName = "", LastName = "" });

            TestApp.SignIn(email);
            Assert.StartsWith("activity RegistrationView", TestApp.Screen);
            Assert.Contains("registration_register AppCompatButton \"CONTINUE\"", TestApp.Screen);
            TestApp.Device.Type("registration_firstName", "Alan");
            TestApp.Device.Type("registration_lastName", "Turing");
            TestApp.Device.Tap("registration_consent");
            TestApp.Device.Tap("registration_register");

            Assert.StartsWith("activity TabView", TestApp.Screen);
            // The names typed after CONTINUE are written back to the same user document.
            Assert.Equal("Alan", (await UserDocument().GetDocumentAsync()).Data["firstName"]);
        }

        [Fact]
        public void SignInLeadsToTheTabs()
        {
            var email = TestApp.SignUp();

            TestApp.SignIn(email);

            Assert.StartsWith("activity TabView", TestApp.Screen);
            // The test expects TestApp.SignUp() with no names to use the first name Ada.
            Assert.Equal("Ada", AuthUser.Instance.User.FirstName);
        }

        [Fact]
        public void AWrongPasswordIsShownAndAnEmptyFieldKeepsSignInOff()
        {
            var email = TestApp.SignUp();
            var device = TestApp.Start();
            device.Tap("welcome_login");

            device.Type("login_email", email);
            // Only the email is filled, so SIGN IN stays disabled until a password is typed.
            Assert.Contains("login_signIn AppCompatButton \"SIGN IN\" disabled", TestApp.Screen);
            device.Type("login_password", "wrong-password");
            device.Tap("login_signIn");

            Assert.Contains("dialog AlertDialog", TestApp.Screen);
            Assert.Contains("alertMessage AppCompatTextView \"The password is invalid or the user does not have a password.\"", TestApp.Screen);
            // Dismissing the alert leaves the user on LoginView, still signed out.
            device.Tap("yesButton");
            Assert.StartsWith("activity LoginView", TestApp.Screen);
            Assert.False(AuthUser.Instance.IsAuthorized);
        }

        [Fact]
        public void ForgotPasswordSendsTheMailAndClosesOnceAcknowledged()
        {
            var email = TestApp.SignUp();
            var device = TestApp.Start();
            device.Tap("welcome_login");
            device.Tap("login_forgotPassword");

            device.Type("forgotPassword_email", email);
            device.Tap("forgotPassword_reset");
            Assert.Contains("alertTitle AppCompatTextView \"Email sent\"", TestApp.Screen);
            device.Tap("yesButton");

            // The cast requires the test auth instance to be InMemoryAuth, which lists every
            // address a reset mail was sent to.
            Assert.Contains(email, ((InMemoryAuth)CrossFirebaseAuth.Current.Instance).SentPasswordResetEmails);
            Assert.StartsWith("activity LoginView", TestApp.Screen);
        }
    }
}
