using Android.OS;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;

namespace CyteRel.Droid.Views.Base
{
    /// <summary>
    /// Fragment bound to TViewModel whose view is the layout LayoutResourceId, binding-inflated so its bindings
    /// apply to the view model.
    /// </summary>
    public abstract class BaseFragment<TViewModel> : MvxFragment<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        protected abstract int LayoutResourceId { get; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            return this.BindingInflate(LayoutResourceId, container, false);
        }
    }
}
