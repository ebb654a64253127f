// Stand-in for MvvmCross 7 (MvvmCross.Platforms.Android.Presenters): the Android presenter finds the view of a
// view model in the view assemblies and shows it by the view's presentation attribute: an activity started with an
// intent that carries the request, a fragment in its host activity's content or tab view pager, or a dialog
// fragment over the top activity; Close takes down whichever shows the view model.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using AndroidX.Fragment.App;
using Google.Android.Material.Tabs;
using MvvmCross.Binding.Bindings;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.ViewPager;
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
        private readonly List<(Activity Host, AndroidX.ViewPager.Widget.ViewPager Pager, MvxCachingFragmentStatePagerAdapter Adapter, TabLayout Tabs)> _pagers
            = new List<(Activity, AndroidX.ViewPager.Widget.ViewPager, MvxCachingFragmentStatePagerAdapter, TabLayout)>();
        private Dictionary<Type, Type> _viewTypes;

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
        /// Shows the view on the UI thread, by its attribute: a dialog fragment, a tab (view pager) fragment (taken
        /// before a plain fragment presentation when a view has both), a fragment, else an activity.
        /// </summary>
        public virtual Task<bool> Show(MvxViewModelRequest request)
        {
            return OnUiThread(() =>
            {
                var viewType = FindViewType(request.ViewModelType);
                if (viewType == null)
                {
                    Trace("no view for " + request.ViewModelType?.FullName + " in the view assemblies");
                    return false;
                }
                var attributes = viewType.GetCustomAttributes<MvxBasePresentationAttribute>(true).ToList();
                var dialog = attributes.OfType<MvxDialogFragmentPresentationAttribute>().FirstOrDefault();
                var pager = attributes.OfType<MvxTabLayoutPresentationAttribute>().FirstOrDefault<MvxViewPagerFragmentPresentationAttribute>()
                    ?? attributes.OfType<MvxViewPagerFragmentPresentationAttribute>().FirstOrDefault();
                var fragment = attributes.OfType<MvxFragmentPresentationAttribute>().FirstOrDefault();
                if (dialog != null)
                {
                    return ShowDialogFragment(viewType, dialog, request);
                }
                if (pager != null)
                {
                    return ShowViewPagerFragment(viewType, pager, request);
                }
                if (fragment != null)
                {
                    return ShowFragment(viewType, fragment, request);
                }
                return ShowActivity(viewType, request);
            });
        }

        /// <summary>
        /// Finishes the activity, dismisses the dialog fragment, or takes out the fragment or tab that shows the
        /// view model; false when nothing shows it.
        /// </summary>
        public virtual Task<bool> Close(IMvxViewModel viewModel)
        {
            return OnUiThread(() =>
            {
                foreach (var activity in MvxActivity.Created.Reverse())
                {
                    if (ReferenceEquals(activity.ViewModel, viewModel))
                    {
                        activity.Finish();
                        return true;
                    }
                }
                foreach (var entry in _pagers.ToList())
                {
                    if (entry.Adapter.Remove(viewModel))
                    {
                        entry.Tabs?.SetupWithViewPager(entry.Pager);
                        return true;
                    }
                }
                foreach (var activity in MvxActivity.Created.Reverse())
                {
                    var fragment = activity.SupportFragmentManager.Fragments
                        .LastOrDefault(f => f is IMvxAndroidView view && ReferenceEquals(view.ViewModel, viewModel));
                    if (fragment is DialogFragment dialog)
                    {
                        dialog.Dismiss();
                        return true;
                    }
                    if (fragment != null)
                    {
                        activity.SupportFragmentManager.BeginTransaction().Remove(fragment).Commit();
                        return true;
                    }
                }
                return false;
            });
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
        /// The concrete view class (activity or fragment) whose generic base, or else ViewModel property, names the
        /// view model type.
        /// </summary>
        protected Type FindViewType(Type viewModelType)
        {
            if (_viewTypes == null)
            {
                var viewTypes = new Dictionary<Type, Type>();
                foreach (var type in AndroidViewAssemblies.SelectMany(MvxBindingReflection.SafeTypes))
                {
                    if (type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters && typeof(IMvxAndroidView).IsAssignableFrom(type))
                    {
                        var viewModel = ViewModelTypeOf(type);
                        if (viewModel != null && !viewTypes.ContainsKey(viewModel))
                        {
                            viewTypes[viewModel] = type;
                        }
                    }
                }
                _viewTypes = viewTypes;
            }
            return viewModelType != null && _viewTypes.TryGetValue(viewModelType, out var viewType) ? viewType : null;
        }

        private bool ShowActivity(Type viewType, MvxViewModelRequest request)
        {
            if (!typeof(Activity).IsAssignableFrom(viewType))
            {
                Trace(viewType.Name + " has no presentation this presenter knows");
                return false;
            }
            var intent = CreateIntentForRequest(request);
            var activity = CurrentActivity;
            if (activity == null)
            {
                intent.AddFlags(ActivityFlags.NewTask);
            }
            (activity ?? Application.Context).StartActivity(intent);
            return true;
        }

        private bool ShowFragment(Type viewType, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var host = FindHost(attribute.ActivityHostViewModelType);
            if (host == null)
            {
                Trace("no activity of " + attribute.ActivityHostViewModelType?.Name + " to host " + viewType.Name);
                return false;
            }
            var tag = attribute.Tag ?? viewType.FullName;
            var transaction = host.SupportFragmentManager.BeginTransaction()
                .Replace(attribute.FragmentContentId, CreateFragment(viewType, request), tag);
            if (attribute.AddToBackStack)
            {
                transaction.AddToBackStack(tag);
            }
            transaction.Commit();
            return true;
        }

        /// <summary>
        /// Adds a page to the host's view pager (giving it this presenter's adapter on first use), in navigation
        /// order with the attribute's title; a tab layout attribute sets up its tab layout with the pager.
        /// </summary>
        private bool ShowViewPagerFragment(Type viewType, MvxViewPagerFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var host = FindHost(attribute.ActivityHostViewModelType);
            var pager = host?.FindViewById<AndroidX.ViewPager.Widget.ViewPager>(attribute.ViewPagerResourceId);
            if (pager == null)
            {
                Trace("no view pager of " + attribute.ActivityHostViewModelType?.Name + " to host " + viewType.Name);
                return false;
            }
            var tabs = attribute is MvxTabLayoutPresentationAttribute tabAttribute ? host.FindViewById<TabLayout>(tabAttribute.TabLayoutResourceId) : null;
            var living = MvxActivity.Created;
            _pagers.RemoveAll(p => !living.Contains(p.Host));
            var index = _pagers.FindIndex(p => p.Pager == pager);
            if (!(pager.Adapter is MvxCachingFragmentStatePagerAdapter adapter) || index < 0)
            {
                adapter = new MvxCachingFragmentStatePagerAdapter(host.SupportFragmentManager);
                _pagers.Add((host, pager, adapter, tabs));
                pager.Adapter = adapter;
            }
            adapter.Add(new MvxViewPagerFragmentInfo(attribute.Title, viewType, ViewModelOf(request)));
            tabs?.SetupWithViewPager(pager);
            return true;
        }

        private bool ShowDialogFragment(Type viewType, MvxDialogFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var host = CurrentActivity as FragmentActivity ?? FindHost(attribute.ActivityHostViewModelType);
            if (host == null)
            {
                Trace("no activity to show " + viewType.Name + " over");
                return false;
            }
            var dialog = (DialogFragment)CreateFragment(viewType, request);
            dialog.Cancelable = attribute.Cancelable;
            dialog.Show(host.SupportFragmentManager, attribute.Tag ?? viewType.FullName);
            return true;
        }

        /// <summary>
        /// The newest living activity whose view model is of the host type (any, for no type).
        /// </summary>
        private FragmentActivity FindHost(Type hostViewModelType)
        {
            return MvxActivity.Created.Reverse()
                .FirstOrDefault(a => hostViewModelType == null || hostViewModelType.IsInstanceOfType(a.ViewModel));
        }

        private static Fragment CreateFragment(Type viewType, MvxViewModelRequest request)
        {
            var fragment = (Fragment)Activator.CreateInstance(viewType);
            if (fragment is IMvxAndroidView view)
            {
                view.ViewModel = ViewModelOf(request);
            }
            return fragment;
        }

        private static IMvxViewModel ViewModelOf(MvxViewModelRequest request)
        {
            return (request as MvxViewModelInstanceRequest)?.ViewModelInstance ?? MvxActivity.CreateViewModel(request.ViewModelType);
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
            var property = MvxBindingReflection.FindProperty(viewType, "ViewModel")?.PropertyType;
            return property != null && property != typeof(IMvxViewModel) && typeof(IMvxViewModel).IsAssignableFrom(property) ? property : null;
        }

        private static void Trace(string message)
        {
            if (Mvx.IoCProvider.TryResolve<IMvxLogProvider>(out var logs))
            {
                logs.GetLogFor(nameof(MvxAndroidViewPresenter)).Warn(message);
            }
        }

        private static Task<bool> OnUiThread(Func<bool> show)
        {
            if (MvxAndroidMainThread.IsOnMainThread)
            {
                return Task.FromResult(show());
            }
            var completion = new TaskCompletionSource<bool>();
            MvxAndroidMainThread.Run(() =>
            {
                try
                {
                    completion.SetResult(show());
                }
                catch (Exception exception)
                {
                    completion.SetException(exception);
                }
            });
            return completion.Task;
        }
    }
}

namespace MvvmCross.Platforms.Android.Views.ViewPager
{
    public class MvxViewPagerFragmentInfo
    {
        public MvxViewPagerFragmentInfo(string title, Type fragmentType, IMvxViewModel viewModel)
        {
            Title = title;
            FragmentType = fragmentType;
            ViewModel = viewModel;
        }

        public string Title { get; }

        public Type FragmentType { get; }

        public IMvxViewModel ViewModel { get; }
    }

    /// <summary>
    /// The pages of a view pager: one fragment per added page, made once with its view model and kept.
    /// </summary>
    public class MvxCachingFragmentStatePagerAdapter : FragmentStatePagerAdapter
    {
        private readonly List<(MvxViewPagerFragmentInfo Info, Fragment Fragment)> _pages = new List<(MvxViewPagerFragmentInfo, Fragment)>();

        public MvxCachingFragmentStatePagerAdapter(FragmentManager fragmentManager)
            : base(fragmentManager)
        {
        }

        public override int Count => _pages.Count;

        public void Add(MvxViewPagerFragmentInfo info)
        {
            _pages.Add((info, null));
            NotifyDataSetChanged();
        }

        public bool Remove(IMvxViewModel viewModel)
        {
            var index = _pages.FindIndex(p => ReferenceEquals(p.Info.ViewModel, viewModel));
            if (index < 0)
            {
                return false;
            }
            _pages.RemoveAt(index);
            NotifyDataSetChanged();
            return true;
        }

        public override Fragment GetItem(int position)
        {
            var page = _pages[position];
            if (page.Fragment == null)
            {
                var fragment = (Fragment)Activator.CreateInstance(page.Info.FragmentType);
                if (fragment is IMvxAndroidView view)
                {
                    view.ViewModel = page.Info.ViewModel;
                }
                _pages[position] = (page.Info, fragment);
                return fragment;
            }
            return page.Fragment;
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(_pages[position].Info.Title);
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
