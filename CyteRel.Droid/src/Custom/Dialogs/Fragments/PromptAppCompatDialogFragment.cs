/*
 * Hosts an Acr.UserDialogs text prompt in an AppCompat dialog fragment. Back cancels when the
 * config allows it and Enter submits, and both report through SetAction.
 */
using Acr.UserDialogs;
using Acr.UserDialogs.Builders;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;


namespace CyteRel.Droid.Custom.Dialogs.Fragments
{
    public class PromptAppCompatDialogFragment : AbstractAppCompatDialogFragment<PromptConfig>
    {
        protected override void OnKeyPress(object sender, DialogKeyEventArgs args)
        {
            base.OnKeyPress(sender, args);
            // Keys other than Back and Enter stay unhandled, so they reach the input.
            args.Handled = false;
            switch (args.KeyCode)
            {
                case Keycode.Back:
                    args.Handled = true;
                    if (this.Config.IsCancellable)
                        this.SetAction(false);
                    break;

                case Keycode.Enter: // GO button
                    args.Handled = true;
                    this.SetAction(true);
                    break;
            }
        }


        protected override Dialog CreateDialog(PromptConfig config)
            => new PromptBuilder().Build(this.AppCompatActivity, config);


        protected virtual void SetAction(bool ok)
        {
            // Any exception during the lookup or the callback is discarded, and if it is thrown
            // before Dismiss, the dialog stays open.
            try
            {
                // The input is looked up by id int.MaxValue in the dialog, then as the focused
                // view, then by that id in the activity, and its text is trimmed before being
                // reported.
                var textView = this.Dialog.FindViewById<TextView>(int.MaxValue) ??
                               (this.Dialog.CurrentFocus as TextView) ??
                               this.Activity.FindViewById<TextView>(int.MaxValue);
                this.Config?.OnAction.Invoke(new PromptResult(ok, textView.Text.Trim()));
                this.Dismiss();
            }
            catch
            {
            }
        }
    }
}
