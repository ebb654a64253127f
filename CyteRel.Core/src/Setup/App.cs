/*
 * Sets up MvvmCross for the core: the messenger hub is built at once, the storage, network and
 * authentication services are built on first resolve, and StartViewModel opens first.
 */
using CyteRel.Core.Services.Interfaces;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace CyteRel.Core.Setup
{
    /// <summary>
    /// Registers the core's services and starts on the start screen.
    /// </summary>
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            base.Initialize();

            Mvx.IoCProvider.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IStorageService, StorageService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<INetworkService, NetworkService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IAuthenticationService, AuthenticationService>();

            // StartViewModel's constructor takes the network and authentication services, so
            // opening it builds both singletons if nothing has yet.
            RegisterAppStart<StartViewModel>();
        }
    }
}
