/*
 * Shows a video post's extra actions in a bottom sheet dialog for VideoPostMoreActionSheet,
 * inflating its layout through MvvmCross binding.
 */
using Android.OS;
using Android.Views;
using CyteRel.Core.Custom.ActionSheets;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.DroidX.Material;

namespace CyteRel.Droid.Custom.Controls
{
    [MvxDialogFragmentPresentation]
    public class VideoPostMoreBottomSheet : MvxBottomSheetDialogFragment<VideoPostMoreActionSheet>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // The view returned by the base call is discarded, and the bound layout is returned
            // instead.
            return this.BindingInflate(Resource.Layout.video_post_more_action_sheet, null);
        }
    }
}
