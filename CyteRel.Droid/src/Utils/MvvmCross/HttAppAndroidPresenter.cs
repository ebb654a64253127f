/*
 * Extends the MvvmCross Android presenter so a navigation request can reset the activity stack. A
 * request opts in through its presentation values.
 */
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;


namespace CyteRel.Droid.Utils.MvvmCross
{
    public class HttAppAndroidPresenter : MvxAndroidViewPresenter
    {
        public HttAppAndroidPresenter(IEnumerable<Assembly> androidViewAssemblies) : base(androidViewAssemblies)
        {
        }
        
        protected override Intent CreateIntentForRequest(MvxViewModelRequest request)
        {
            var intent = base.CreateIntentForRequest(request);
            // The match is exact and case-sensitive, so "true" or a missing key leaves the intent
            // as the base presenter built it; the added flags start the activity as the root of a
            // fresh task, dropping earlier ones.
            if (request.PresentationValues != null && request.PresentationValues.ContainsKey("ClearBackStack") && request.PresentationValues["ClearBackStack"] == "True")
            {
                intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.ClearTask | ActivityFlags.NewTask);
            }
            return intent;
        }
    }
}
