/*
 * Hosts an Acr.UserDialogs date prompt in an AppCompat dialog fragment. Outside taps and system
 * cancel never close it, so the Back key handler is the only cancel path.
 */
using System;
using Acr.UserDialogs;
using Acr.UserDialogs.Builders;
using Android.App;
using Android.Content;
using Android.Views;

namespace CyteRel.Droid.Custom.Dialogs.Fragments
{
    public class DateAppCompatDialogFragment : AbstractAppCompatDialogFragment<DatePromptConfig>
    {
        protected override void OnKeyPress(object sender, DialogKeyEventArgs args)
        {
            base.OnKeyPress(sender, args);
            if (args.KeyCode != Keycode.Back)
            {
                return;
            }

            args.Handled = true;
            // Back is always consumed. Only a cancellable config closes the dialog, reporting a
            // result of false with DateTime.MinValue; otherwise Back does nothing.
            if (this.Config.IsCancellable)
            {
                this.Config?.OnAction?.Invoke(new DatePromptResult(false, DateTime.MinValue));
                this.Dismiss();
            }
        }


        protected override void SetDialogDefaults(Dialog dialog)
        {
            dialog.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);
            dialog.KeyPress += this.OnKeyPress;
        }


        protected override Dialog CreateDialog(DatePromptConfig config)
            => DatePromptBuilder.Build(this.AppCompatActivity, config);
    }
}
