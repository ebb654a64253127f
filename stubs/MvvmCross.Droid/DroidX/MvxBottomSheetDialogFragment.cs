// Stand-in for MvvmCross 7 DroidX (MvvmCross.DroidX.Material): a bottom sheet dialog fragment bound to a view model.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Google.Android.Material.BottomSheet;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;

namespace MvvmCross.DroidX.Material
{
    public class MvxBottomSheetDialogFragment : BottomSheetDialogFragment, IMvxFragmentView
    {
        public MvxBottomSheetDialogFragment()
        {
            BindingContext = new MvxAndroidBindingContext(null, this);
        }

        protected MvxBottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            BindingContext = new MvxAndroidBindingContext(null, this);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => DataContext = value;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (BindingContext is MvxAndroidBindingContext context && context.DroidContext == null)
            {
                BindingContext = new MvxAndroidBindingContext(Activity, this, DataContext);
            }
            return base.OnCreateView(inflater, container, savedInstanceState);
        }
    }

    public class MvxBottomSheetDialogFragment<TViewModel> : MvxBottomSheetDialogFragment
        where TViewModel : class, IMvxViewModel
    {
        public MvxBottomSheetDialogFragment()
        {
        }

        protected MvxBottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }
}
