/*
 * Activity for the forgot-password view model; its whole screen is the layout BaseView sets in
 * OnCreate.
 */
using Android.App;
using Android.Content.PM;
using CyteRel.Core.ViewModels.Authentication;
using CyteRel.Droid.Views.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Views.Authentication
{
    /// <summary>
    /// Presented by MvvmCross as an activity, portrait only, with the app theme.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ForgotPasswordView : BaseView<ForgotPasswordViewModel>
    {
        protected override int LayoutResourceId => Resource.Layout.ForgotPasswordView;
    }
}
