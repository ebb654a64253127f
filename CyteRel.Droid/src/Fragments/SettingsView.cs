/*
 * Shows the settings tab and inflates its layout through the MvvmCross binding inflater, so that
 * bindings to the settings view model apply. When a visibility hint arrives with an activity
 * attached, a visible hint detaches and reattaches the fragment so its view is rebuilt. An
 * UnsupportedOperationException from that refresh is swallowed.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Fragment.App;
using CyteRel.Core.ViewModels.Tabs;
using CyteRel.Droid.Views.Base;
using Java.Lang;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Fragments
{
    [MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.bottomtablayout, ViewPagerResourceId = Resource.Id.tabviewpager, Title = "Settings", ActivityHostViewModelType = typeof(TabViewModel), AddToBackStack = true)]
    [MvxFragmentPresentation(ActivityHostViewModelType = typeof(TabViewModel), FragmentContentId = Resource.Layout.settingsview, AddToBackStack = true)]
    [Register(nameof(SettingsView))]
    public class SettingsView : BaseFragment<SettingsViewModel>
    {
        protected override int LayoutResourceId => Resource.Layout.settingsview;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base result is discarded, and the binding-inflated layout is returned in its
            // place. It is not attached to the container because the fragment manager adds it.
            base.OnCreateView(inflater, container, savedInstanceState);
            return this.BindingInflate(Resource.Layout.settingsview, container, false);
        }

		/// <summary>
		/// Becomes true on the first visibility hint received while an activity is attached.
		/// </summary>
		private bool _wasVisible;

		private void OnFirstVisible()
		{
			_wasVisible = true;
		}

		public override bool UserVisibleHint
		{
			get { return base.UserVisibleHint; }
			set
			{
				base.UserVisibleHint = value;

				OnUserVisibleHint(value);
			}
		}

		private void OnUserVisibleHint(bool isVisible)
		{
			// Hints set before the fragment is attached are ignored, because the refresh needs the
			// activity's fragment manager.
			if (this.Activity == null)
				return;

			if (!_wasVisible)
				this.OnFirstVisible();

			try
			{
				OnVisibilityChange(isVisible);
			}
			catch (UnsupportedOperationException)
			{

			}
		}

		private void OnVisibilityChange(bool isVisible)
		{
			// Only a visible hint triggers a refresh. Detaching and then attaching in one
			// committed transaction makes OnCreateView run again, so the bound layout is inflated
			// anew.
			if (isVisible)
			{

				//refresh the page
				this.Activity.SupportFragmentManager
							.BeginTransaction()
							.Detach(this)
							.Attach(this)
							.Commit();

			}
		}


    }
}
