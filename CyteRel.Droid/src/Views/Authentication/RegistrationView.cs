/*
 * Binds the registration view model to its layout, keeps the round image view, and listens to the
 * view model's file-selection interaction while the activity lives. Each selection loads the
 * chosen file into that image.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using CyteRel.Core.ViewModels.Authentication;
using CyteRel.Droid.Views.Base;
using MvvmCross.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Refractored.Controls;
using Square.Picasso;

namespace CyteRel.Droid.Views.Authentication
{
    /// <summary>
    /// Sign-up and completing a registration; a picture picked on the device shows at once in the round image.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RegistrationView : BaseView<RegistrationViewModel>
    {
        private CircleImageView _picture;

        protected override int LayoutResourceId => Resource.Layout.RegistrationView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Must run first: BaseView sets the content view here, so the lookup below can find
            // the image.
            base.OnCreate(savedInstanceState);

            _picture = FindViewById<CircleImageView>(Resource.Id.registration_picture);
            // Removed again in OnDestroy, so a view model that outlives this activity stops
            // calling it.
            ViewModel.SelectedFileInteraction.Requested += OnFileSelected;
        }

        protected override void OnDestroy()
        {
            ViewModel.SelectedFileInteraction.Requested -= OnFileSelected;
            base.OnDestroy();
        }

        private void OnFileSelected(object sender, MvxValueEventArgs<SelectedFileInteraction> args)
        {
            Picasso.With(this)
                .Load("file://" + ViewModel.FilePath)
                .Placeholder(Resource.Drawable.default_thumbnail)
                .Into(_picture);
        }
    }
}
