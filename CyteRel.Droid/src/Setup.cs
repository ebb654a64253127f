/*
 * Configures MvvmCross startup on Android for the Core app. It registers the platform service
 * implementations in IoC and adds the RecyclerView and SwipeRefreshLayout assemblies so their
 * views can be used from layouts. It also supplies the app's own view presenter and binding
 * builder.
 */
using System.Collections.Generic;
using System.Reflection;
using CyteRel.Core.Services.Interfaces;
using CyteRel.Droid.Services;
using CyteRel.Droid.Utils.MvvmCross;
using MvvmCross;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Binding;
using MvvmCross.DroidX;
using CyteRel.Droid.Utils.Binding;
using Core = CyteRel.Core;

namespace CyteRel.Droid
{
    public class Setup : MvxAndroidSetup<Core.Setup.App>
    {
        protected override void InitializeFirstChance()
        {
            base.InitializeFirstChance();

            // RegisterType builds a new instance for each resolve, so every consumer of
            // IMediaService gets its own MediaService with its own IsMuted flag.
            Mvx.IoCProvider.RegisterType<IMediaService, MediaService>();
            Mvx.IoCProvider.RegisterType<IRemoteConfigService, RemoteConfigService>();
            Mvx.IoCProvider.RegisterType<IFacebookService, FacebookService>();
        }
        
        protected override IEnumerable<Assembly> AndroidViewAssemblies
        {
            get
            {
                // Starts from the base list and appends the two assemblies, so MvvmCross can find
                // these view types when inflating layouts.
                var viewAssemblies = new List<Assembly>(base.AndroidViewAssemblies)
                {
                    typeof(MvxRecyclerView).Assembly,
                    typeof(MvxSwipeRefreshLayout).Assembly
                };

                return viewAssemblies;
            }
        }
        
        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            var presenter = new HttAppAndroidPresenter(AndroidViewAssemblies);
            // The same presenter MvvmCross uses is registered as a singleton, so other code can
            // resolve it and get this instance.
            Mvx.IoCProvider.RegisterSingleton<IMvxAndroidViewPresenter>(presenter);
            return presenter;
        }
        
        protected override MvxBindingBuilder CreateBindingBuilder()
        {
            return new HttBindingBuilder();
        }
    }
}
