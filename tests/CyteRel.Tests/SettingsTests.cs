/*
 * Signs a new user up, opens the settings tab, and checks the version text, that each link hands
 * off to the browser or the mail app, and that logging out asks for confirmation before returning
 * to the welcome screen.
 */
using System.Linq;
using CyteRel.Core.Authentication;
using Xunit;

namespace CyteRel.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void TheLinksOpenInTheBrowserOrTheMailAndSignOutReturnsToWelcome()
        {
            TestApp.SignUp();
            TestApp.Device.Tab(4);
            Assert.Equal("Version: 1.0", TestApp.Texts("settings_appVersion").Single());

            TestApp.Device.Tap("settings_privacyPolicy");
            Assert.EndsWith("\nbrowser https://sample-app.example/privacypolicy.html", TestApp.Screen);
            TestApp.Device.Tap("settings_instagram");
            Assert.EndsWith("\nbrowser https://www.instagram.com/sample_app/", TestApp.Screen);
            TestApp.Device.Tap("settings_contact");
            // Only the start of the e-mail line is checked, so whatever subject follows the
            // opening quote is accepted.
            Assert.Contains("\nemail to info@sample-app.example subject \"", TestApp.Screen);

            TestApp.Device.Tap("settings_logout");
            Assert.Contains("yesButton AppCompatButton \"Log out\" color #FFFF0000", TestApp.Screen);
            // Declining must leave the user signed in; the second tap on log out then confirms.
            TestApp.Device.Tap("noButton");
            Assert.True(AuthUser.Instance.IsAuthorized);
            TestApp.Device.Tap("settings_logout");
            TestApp.Device.Tap("yesButton");

            Assert.StartsWith("activity WelcomeView", TestApp.Screen);
            Assert.False(AuthUser.Instance.IsAuthorized);
            // Welcome is the root after sign-out, so Back leaves the app.
            TestApp.Device.Back();
            Assert.Contains("(no activity: the home screen)", TestApp.Screen);
        }
    }
}
