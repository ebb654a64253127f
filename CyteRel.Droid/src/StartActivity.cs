/*
 * Shows the StartView layout for StartViewModel through BaseView and adds no behavior of its own.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using CyteRel.Core.Setup;
using CyteRel.Droid.Views.Base;

namespace CyteRel.Droid
{
    using Android.Media;
    using Android.Util;

    [Android.App.Activity(Label = "StartActivity")]
    public class StartActivity : BaseView<StartViewModel>
    {
        protected override int LayoutResourceId => Resource.Layout.StartView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
