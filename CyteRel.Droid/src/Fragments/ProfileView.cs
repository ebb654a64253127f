using Android.Runtime;
using CyteRel.Core.ViewModels.Tabs;
using CyteRel.Droid.Views.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Fragments
{
    /// <summary>
    /// Profile tab: the user's name and picture, and a row per list (posts, favourites, answers, likes) that opens it.
    /// </summary>
    [MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.bottomtablayout, ViewPagerResourceId = Resource.Id.tabviewpager, Title = "Profile", ActivityHostViewModelType = typeof(TabViewModel), AddToBackStack = true)]
    [Register(nameof(ProfileView))]
    public class ProfileView : BaseFragment<ProfileViewModel>
    {
        protected override int LayoutResourceId => Resource.Layout.profileview;
    }
}
