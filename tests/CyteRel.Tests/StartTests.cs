using System.Threading.Tasks;
using CyteRel.Core;
using CyteRel.Core.Services.Interfaces;
using CyteRel.Core.ViewModels.Authentication;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using Xunit;

namespace CyteRel.Tests
{
    public class StartTests
    {
        [Fact]
        public async Task StartWithNobodySignedInLeadsToTheWelcomeScreen()
        {
            var presenter = await TestApp.Start();

            Assert.IsType<WelcomeViewModel>(presenter.Top);
            Assert.Single(presenter.ViewModels);
            Assert.NotNull(Mvx.IoCProvider.Resolve<INetworkService>());
            Assert.NotNull(Mvx.IoCProvider.Resolve<IStorageService>());
            Assert.NotNull(Mvx.IoCProvider.Resolve<IMvxMessenger>());
        }

        [Fact]
        public async Task WelcomeLeadsToSignInAndToRegistration()
        {
            var presenter = await TestApp.Start();
            var welcome = (WelcomeViewModel)presenter.Top;

            welcome.CommandLogin.Execute();
            Assert.IsType<LoginViewModel>(presenter.Top);
            welcome.CommandRegister.Execute();
            Assert.IsType<RegistrationViewModel>(presenter.Top);
        }
    }
}
