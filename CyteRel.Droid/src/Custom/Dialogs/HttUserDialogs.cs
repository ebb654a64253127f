/*
 * Each dialog call builds a fragment around its config and passes it to Show. A null from Show
 * hands the call on to the library's own implementation. Otherwise the fragment is added on the UI
 * thread, and the returned handle dismisses it there too.
 */
using System;
using Acr.UserDialogs;
using Android.App;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using CyteRel.Droid.Custom.Dialogs.Controls;
using CyteRel.Droid.Custom.Dialogs.Fragments;

namespace CyteRel.Droid.Custom.Dialogs
{
    /// <summary>
    /// Shows the app's own dialogs as dialog fragments on the top activity. Loading and toasts keep the library's
    /// defaults, as does every dialog while no activity is on top.
    /// </summary>
    public class HttUserDialogs : UserDialogsImpl
    {
        /// <summary>
        /// Called on every dialog request rather than once, so each dialog goes to whichever
        /// activity is on top at that moment.
        /// </summary>
        private readonly Func<Activity> _topActivity;

        public HttUserDialogs(Func<Activity> topActivity)
        {
            _topActivity = topActivity;
        }

        /// <summary>
        /// The ?? falls back to the base Alert only when Show found no AppCompat activity; the
        /// fragment built here is then discarded.
        /// </summary>
        public override IDisposable Alert(AlertConfig config)
            => Show(new AlertDialog { Config = config }) ?? base.Alert(config);

        public override IDisposable Confirm(ConfirmConfig config)
            => Show(new ConfirmDialog { Config = config }) ?? base.Confirm(config);

        public override IDisposable ActionSheet(ActionSheetConfig config)
            => Show(new ActionSheetAppCompatDialogFragment { Config = config }) ?? base.ActionSheet(config);

        public override IDisposable Prompt(PromptConfig config)
            => Show(new PromptAppCompatDialogFragment { Config = config }) ?? base.Prompt(config);

        public override IDisposable DatePrompt(DatePromptConfig config)
            => Show(new DateAppCompatDialogFragment { Config = config }) ?? base.DatePrompt(config);

        public override IDisposable TimePrompt(TimePromptConfig config)
            => Show(new TimeAppCompatDialogFragment { Config = config }) ?? base.TimePrompt(config);

        public override IDisposable Login(LoginConfig config)
            => Show(new LoginAppCompatDialogFragment { Config = config }) ?? base.Login(config);

        /// <summary>
        /// Null when there is no AppCompat activity on top; disposing the result dismisses the dialog.
        /// </summary>
        private IDisposable Show(DialogFragment fragment)
        {
            // Any other activity type, or a null from the delegate, fails this test and returns
            // null.
            if (!(_topActivity() is AppCompatActivity activity))
            {
                return null;
            }

            // The show is posted to the UI thread, so it may run after this method has returned.
            // The tag is the fragment's class name, so two dialogs of one type share a tag.
            activity.RunOnUiThread(() => fragment.Show(activity.SupportFragmentManager, fragment.GetType().Name));
            // The activity and fragment are captured here, so disposal dismisses this exact
            // fragment even if another activity is on top by then.
            return new DismissOnDispose(() => activity.RunOnUiThread(fragment.Dismiss));
        }

        private class DismissOnDispose : IDisposable
        {
            private Action _dismiss;

            public DismissOnDispose(Action dismiss)
            {
                _dismiss = dismiss;
            }

            public void Dispose()
            {
                // Clearing the action after the first call makes any later Dispose do nothing.
                _dismiss?.Invoke();
                _dismiss = null;
            }
        }
    }
}
