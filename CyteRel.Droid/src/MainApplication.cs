/*
 * Starts the app's services once the process starts, after base.OnCreate has run the MvvmCross
 * setup for Setup and App. It starts AppCenter analytics and crash reporting, Segment analytics,
 * the media plugin, Firebase, Xamarin.Essentials, the dialogs, current-activity tracking, the
 * media file manager and OneSignal push notifications. On terminate it flushes Segment's queued
 * events.
 */
using System;

using MvvmCross.Platforms.Android.Views;
using Android.App;
using CyteRel.Core.Setup;
using Firebase;
using Xamarin.Essentials;
using Acr.UserDialogs;
using Acr.UserDialogs.Infrastructure;
using CyteRel.Droid.Custom.Dialogs;
using Plugin.CurrentActivity;
using MvvmCross;
using MvvmCross.ViewModels;
using MvvmCross.Logging;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Com.OneSignal;
using Plugin.Media;
using Com.OneSignal.Abstractions;
using CyteRel.Core.Constants;
using System.Collections.Generic;

namespace CyteRel.Droid
{
    [Application(Debuggable = false)]
    public class MainApplication : MvxAndroidApplication<Setup, App>
    {
        public MainApplication(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            AppCenter.Start(Keys.AppCenterId_Android, typeof(Analytics), typeof(Crashes));
            Segment.Analytics.Initialize(Keys.SegmentWriteKey);

            CrossMedia.Current.Initialize();

            FirebaseApp.InitializeApp(this);
            Platform.Init(this);
            UserDialogs.Init(this);
            // Replaces the default dialog instance that UserDialogs.Init set up; passing a
            // function rather than an activity means the top activity is read whenever that
            // function is called, not fixed now.
            UserDialogs.Instance = new HttUserDialogs(() => ActivityLifecycleCallbacks.CurrentTopActivity);
            CrossCurrentActivity.Current.Init(this);

            MediaFilesManager.MediaFileManager.Initialize(this);

            // Turns off both IOSSettings options, and notifications that arrive while the app is
            // in focus are shown as notifications.
            OneSignal.Current.StartInit(Keys.OneSignalAppId).Settings(new Dictionary<string, bool>() 
            {
                { IOSSettings.kOSSettingsKeyAutoPrompt, false },
                { IOSSettings.kOSSettingsKeyInAppLaunchURL, false }
            }).InFocusDisplaying(OSInFocusDisplayOption.Notification).EndInit();

            // Registration comes after EndInit, so it runs with the settings above.
            OneSignal.Current.RegisterForPushNotifications();
        }

        public override void OnTerminate()
        {
            Segment.Analytics.Client.FlushAsync();

            base.OnTerminate();
        }
    }
}
