/*
 * Checks that a start with nobody signed in shows the welcome screen with its two buttons, and
 * that each button opens its screen, which Back closes again.
 */
using Xunit;

namespace CyteRel.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWithNobodySignedInLeadsToTheWelcomeScreen()
        {
            TestApp.Start();

            Assert.StartsWith("activity WelcomeView", TestApp.Screen);
            Assert.Contains("welcome_register AppCompatButton \"REGISTER\"", TestApp.Screen);
            Assert.Contains("welcome_login AppCompatButton \"SIGN IN\"", TestApp.Screen);
        }

        [Fact]
        public void WelcomeLeadsToSignInAndToRegistrationAndBack()
        {
            // Start returns the device, so it is used directly here.
            var device = TestApp.Start();

            device.Tap("welcome_login");
            Assert.StartsWith("activity LoginView", TestApp.Screen);
            device.Back();
            device.Tap("welcome_register");
            Assert.StartsWith("activity RegistrationView", TestApp.Screen);
            // Landing on welcome shows registration was pushed over it, not in place of it.
            device.Back();
            Assert.StartsWith("activity WelcomeView", TestApp.Screen);
        }
    }
}
