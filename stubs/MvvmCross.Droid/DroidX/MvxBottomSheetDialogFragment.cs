// Stand-in for MvvmCross 7 DroidX (MvvmCross.DroidX.Material): a bottom sheet dialog fragment bound to a view model
// whose lifecycle it reports; the bindings of its view go with the view.
using System;
using Android.OS;
using Android.Runtime;
using Google.Android.Material.BottomSheet;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;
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

        protected virtual Type ViewModelType => null;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ViewModel = ViewModel ?? MvxActivity.CreateViewModel(ViewModelType);
            ViewModel?.ViewCreated();
        }

        public override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        public override void OnPause()
        {
            ViewModel?.ViewDisappearing();
            base.OnPause();
        }

        public override void OnStop()
        {
            ViewModel?.ViewDisappeared();
            base.OnStop();
        }

        public override void OnDestroyView()
        {
            BindingContext.ClearAllBindings();
            base.OnDestroyView();
        }

        public override void OnDestroy()
        {
            // ViewDestroy always receives true in this stub, whereas MvvmCross's own fragments
            // pass whether the fragment is being removed or its activity is finishing.
            ViewModel?.ViewDestroy(true);
            base.OnDestroy();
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

        protected override Type ViewModelType => typeof(TViewModel);
    }
}
