// Stand-in for MvvmCross 7 (MvvmCross.ViewModels): the app class that registers services and its app start.
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();

        Task Startup();
    }

    public class MvxApplication : IMvxApplication
    {
        /// <summary>
        /// Called once by the setup after the container, navigation and view presenter exist.
        /// </summary>
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Awaited by the app start before it navigates to the first view model.
        /// </summary>
        public virtual Task Startup()
        {
            return Task.CompletedTask;
        }

        protected void RegisterAppStart<TViewModel>()
            where TViewModel : IMvxViewModel
        {
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxAppStart, MvxAppStart<TViewModel>>();
        }

        protected void RegisterAppStart(IMvxAppStart appStart)
        {
            Mvx.IoCProvider.RegisterSingleton(appStart);
        }
    }
}
