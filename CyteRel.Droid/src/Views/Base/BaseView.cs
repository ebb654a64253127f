using Android.OS;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace CyteRel.Droid.Views.Base
{
    /// <summary>
    /// Activity bound to TViewModel whose content is the layout LayoutResourceId, set as soon as the view model is
    /// there, so subclasses can look up views right after base.OnCreate.
    /// </summary>
    public abstract class BaseView<TViewModel> : MvxActivity<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        protected abstract int LayoutResourceId { get; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(LayoutResourceId);
        }
    }
}
