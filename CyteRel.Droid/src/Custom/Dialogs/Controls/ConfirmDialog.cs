/*
 * Shows a two-button confirmation in a dialog fragment, filling the title, message and button
 * labels from a ConfirmConfig that the caller sets before showing it. The yes button calls the
 * config's action with true and the no button calls it with false, and each then dismisses the
 * dialog. The yes button's text colour comes from GetYesColor, which turns red only for a
 * destructive config.
 */
using Acr.UserDialogs;
using Acr.UserDialogs.Builders;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using CyteRel.Core.Custom.Dialogs;
using AlertDialog = CyteRel.Droid.Custom.Dialogs.Controls.AlertDialog;
using Color = Android.Graphics.Color;

namespace CyteRel.Droid.Custom.Dialogs.Controls
{
    public class ConfirmDialog : DialogFragment
    {
        public ConfirmConfig Config { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.Confirm, container);
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Config is not kept when the system recreates the fragment, so the dialog is closed.
            if (this.Config == null)
            {
                DismissAllowingStateLoss();
                return;
            }

            var titleTextView = this.View.FindViewById<TextView>(Resource.Id.alertTitle);
            if (titleTextView != null)
                titleTextView.Text = this.Config.Title;

            var messageTextView = this.View.FindViewById<TextView>(Resource.Id.alertMessage);
            if (messageTextView != null)
                messageTextView.Text = this.Config.Message;


            var yesButton = this.View.FindViewById<Button>(Resource.Id.yesButton);
            // Each view lookup tolerates a missing id, so a layout without one of these views
            // skips that part of the setup.
            if (yesButton != null)
            {
                yesButton.Text = this.Config.OkText;

                var yesColor = this.GetYesColor();
                yesButton.SetTextColor(yesColor);

                yesButton.Click += (s, e) =>
                {
                    this.Config.OnAction?.Invoke(true);
                    Dismiss();
                };
            }

            var noButton = this.View.FindViewById<Button>(Resource.Id.noButton);
            if (noButton != null)
            {
                noButton.Text = this.Config.CancelText;
                // The label comes from CancelText, and because OnAction is null-checked, a config
                // without an action simply closes.
                noButton.Click += (s, e) =>
                {
                    this.Config.OnAction?.Invoke(false);
                    Dismiss();
                };
            }
        }

        /// <summary>
        /// Royal blue is the default: a plain ConfirmConfig and a DestructiveConfirmConfig with
        /// IsDestructive false both give royal blue, and only IsDestructive true gives red.
        /// </summary>
        private Color GetYesColor()
        {
            var colorId = Resource.Color.color_royal_blue;
            if (this.Config is DestructiveConfirmConfig destructiveConfig)
                colorId = destructiveConfig.IsDestructive ? Resource.Color.color_red : Resource.Color.color_royal_blue;
            
            // The resource id is resolved against this fragment's Context into a packed colour
            // int, which is then wrapped as an Android Color.
            var colorResource = ContextCompat.GetColor(this.Context, colorId);
            return new Color(colorResource);
        }
    }
}
