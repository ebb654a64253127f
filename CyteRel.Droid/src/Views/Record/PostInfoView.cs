using System;
using System.IO;
using Acr.UserDialogs;
using Android.App;
using Android.Content.PM;
using Android.OS;
using CyteRel.Core;
using CyteRel.Core.ViewModels.Tabs.Record.ViewModels;
using CyteRel.Droid.Views.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Views.Record
{
    /// <summary>
    /// Artist, location and date of a new recording or of an own post being edited; the date is picked in the date
    /// dialog. On Android the screen makes the file that is uploaded and reports it to the view model
    /// (MediaService.CompressVideo works only here); the device keeps the recording as it is, so the file is a copy.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PostInfoView : BaseView<PostInfoViewModel>
    {
        protected override int LayoutResourceId => Resource.Layout.PostInfoView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            if (!ViewModel.IsEditing && File.Exists(ViewModel.VideoPath))
            {
                var compressedVideoPath = Path.ChangeExtension(ViewModel.VideoPath, ".compressed.mp4");
                File.Copy(ViewModel.VideoPath, compressedVideoPath, true);
                ViewModel.UpdateCompression(compressedVideoPath, EVideoCompressionStatus.Completed);
            }

            FindViewById(Resource.Id.postInfo_date).Click += (s, e) => UserDialogs.Instance.DatePrompt(new DatePromptConfig
            {
                Title = ViewModel.LblDate,
                SelectedDate = ViewModel.Date ?? DateTime.Today,
                OnAction = result =>
                {
                    if (result.Ok)
                    {
                        ViewModel.Date = result.SelectedDate;
                    }
                }
            });
        }
    }
}
