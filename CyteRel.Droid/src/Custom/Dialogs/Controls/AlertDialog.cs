/*
 * Shows a single-button alert in a dialog fragment, filling the title, message and button text
 * from an AlertConfig that the caller sets before showing it. If Config is missing when the view
 * is created, the dialog dismisses itself at once. Pressing the button runs the config's action,
 * if it has one, and then dismisses the dialog.
 */
using Acr.UserDialogs;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;

namespace CyteRel.Droid.Custom.Dialogs.Controls
{
    public class AlertDialog : DialogFragment
    {
        public AlertConfig Config { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.Alert, container);
            // The title feature has to be requested before the dialog window receives its content,
            // so the window draws no title bar of its own.
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Config is not kept when the system recreates the fragment, so the dialog is closed.
            if (Config == null)
            {
                DismissAllowingStateLoss();
                return;
            }

            var titleTextView = View.FindViewById<TextView>(Resource.Id.alertTitle);
            if (titleTextView != null)
                titleTextView.Text = Config.Title;

            var messageTextView = View.FindViewById<TextView>(Resource.Id.alertMessage);
            if (messageTextView != null)
                messageTextView.Text = Config.Message;

            var yesButton = View.FindViewById<Button>(Resource.Id.yesButton);
            if (yesButton != null)
            {
                yesButton.Text = Config.OkText;
                // The handler reads Config at click time, and a null OnAction still dismisses.
                yesButton.Click += (s, e) =>
                {
                    Config.OnAction?.Invoke();
                    Dismiss();
                };
            }
        }
    }
}
