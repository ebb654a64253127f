/*
 * Hosts an Acr.UserDialogs action sheet, built by ActionSheetBuilder, in an AppCompat dialog
 * fragment. The config's Cancel action is invoked from the dialog's cancel event, from OnCancel
 * and from Dismiss, and the Back key reaches Dismiss through OnKeyPress.
 */
using Acr.UserDialogs;
using Acr.UserDialogs.Builders;
using Android.App;
using Android.Content;
using Android.Views;

namespace CyteRel.Droid.Custom.Dialogs.Fragments
{
    public class ActionSheetAppCompatDialogFragment : AbstractAppCompatDialogFragment<ActionSheetConfig>
    {
        protected override void SetDialogDefaults(Dialog dialog)
        {
            dialog.Window.SetSoftInputMode(SoftInput.StateHidden);
            dialog.KeyPress += OnKeyPress;
            dialog.CancelEvent += (sender, args) => this.Config?.Cancel?.Action?.Invoke();

            // Tapping outside and system cancel are enabled only when the config defines a Cancel
            // option, though Back still dismisses through OnKeyPress.
            var cancelable = this.Config.Cancel != null;
            dialog.SetCancelable(cancelable);
            dialog.SetCanceledOnTouchOutside(cancelable);
        }

        public override void OnCancel(IDialogInterface dialog)
        {
            base.OnCancel(dialog);
            this.Config?.Cancel?.Action?.Invoke();
        }


        public override void Dismiss()
        {
            base.Dismiss();
            this.Config?.Cancel?.Action?.Invoke();
        }

        protected override void OnKeyPress(object sender, DialogKeyEventArgs args)
        {
            base.OnKeyPress(sender, args);
            if (args.KeyCode != Keycode.Back)
            {
                return;
            }

            args.Handled = true;
            Dismiss();
        }


        protected override Dialog CreateDialog(ActionSheetConfig config)
            => new ActionSheetBuilder()
                .Build(this.AppCompatActivity, config);
    }
}
