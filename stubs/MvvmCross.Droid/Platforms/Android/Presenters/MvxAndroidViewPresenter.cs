// Stand-in for MvvmCross 7 (MvvmCross.Platforms.Android.Presenters): the Android presenter finds the view of a
// view model in the view assemblies and shows it by the view's presentation attribute; an activity is started with
// an intent that carries the request.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Presenters
{
    public interface IMvxAndroidViewPresenter : IMvxViewPresenter
    {
    }

    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        private const string LaunchDataKey = "MvxLaunchData";
        private static readonly ConcurrentDictionary<string, MvxViewModelRequest> _requests = new ConcurrentDictionary<string, MvxViewModelRequest>();

        public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies)
        {
            AndroidViewAssemblies = androidViewAssemblies.Distinct().ToList();
        }

        protected IReadOnlyList<Assembly> AndroidViewAssemblies { get; }

        protected Activity CurrentActivity => Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

        /// <summary>
        /// The request an intent of this presenter carries, handed out once.
        /// </summary>
        public static MvxViewModelRequest TakeRequest(Intent intent)
        {
            var key = intent?.GetStringExtra(LaunchDataKey);
            return key != null && _requests.TryRemove(key, out var request) ? request : null;
        }

        /// <summary>
        /// Activities are started here; fragment hosting (tabs, content, dialogs) comes with the device's
        /// fragments, until then such a request is not shown.
        /// </summary>
        public virtual Task<bool> Show(MvxViewModelRequest request)
        {
            var viewType = FindViewType(request.ViewModelType);
            if (viewType == null || !typeof(Activity).IsAssignableFrom(viewType))
            {
                return Task.FromResult(false);
            }
            var intent = CreateIntentForRequest(request);
            (CurrentActivity ?? Application.Context).StartActivity(intent);
            return Task.FromResult(true);
        }

        public virtual Task<bool> Close(IMvxViewModel viewModel)
        {
            return Task.FromResult(false);
        }

        public virtual Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// An intent for the view's activity, carrying the request (and so the view model) to it.
        /// </summary>
        protected virtual Intent CreateIntentForRequest(MvxViewModelRequest request)
        {
            var viewType = FindViewType(request.ViewModelType)
                ?? throw new InvalidOperationException("No view for " + request.ViewModelType?.FullName + " in the view assemblies.");
            var intent = new Intent(CurrentActivity ?? Application.Context, viewType);
            var key = Guid.NewGuid().ToString("N");
            _requests[key] = request;
            intent.PutExtra(LaunchDataKey, key);
            return intent;
        }

        /// <summary>
        /// The concrete view class whose generic base names the view model type.
        /// </summary>
        protected Type FindViewType(Type viewModelType)
        {
            return AndroidViewAssemblies
                .SelectMany(SafeTypes)
                .Where(t => !t.IsAbstract && t.IsClass)
                .FirstOrDefault(t => ViewModelTypeOf(t) == viewModelType);
        }

        protected static MvxBasePresentationAttribute GetPresentationAttribute(Type viewType)
        {
            return viewType.GetCustomAttributes<MvxBasePresentationAttribute>(true).FirstOrDefault();
        }

        private static Type ViewModelTypeOf(Type viewType)
        {
            for (var type = viewType; type != null; type = type.BaseType)
            {
                if (type.IsGenericType && type.GetGenericArguments().Length == 1 && typeof(IMvxViewModel).IsAssignableFrom(type.GetGenericArguments()[0]))
                {
                    return type.GetGenericArguments()[0];
                }
            }
            return null;
        }

        private static IEnumerable<Type> SafeTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }
    }
}

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public abstract class MvxBasePresentationAttribute : Attribute
    {
    }

    public class MvxActivityPresentationAttribute : MvxBasePresentationAttribute
    {
    }

    public class MvxFragmentPresentationAttribute : MvxBasePresentationAttribute
    {
        public Type ActivityHostViewModelType { get; set; }

        public int FragmentContentId { get; set; }

        public bool AddToBackStack { get; set; }

        public string Tag { get; set; }
    }

    public class MvxViewPagerFragmentPresentationAttribute : MvxFragmentPresentationAttribute
    {
        public string Title { get; set; }

        public int ViewPagerResourceId { get; set; }
    }

    public class MvxTabLayoutPresentationAttribute : MvxViewPagerFragmentPresentationAttribute
    {
        public int TabLayoutResourceId { get; set; }
    }

    public class MvxDialogFragmentPresentationAttribute : MvxFragmentPresentationAttribute
    {
        public bool Cancelable { get; set; } = true;
    }
}
