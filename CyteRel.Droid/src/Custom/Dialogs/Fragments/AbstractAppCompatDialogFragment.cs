using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.AppCompat.App;

namespace CyteRel.Droid.Custom.Dialogs.Fragments
{
    /// <summary>
    /// Dialog fragment that shows the dialog CreateDialog builds from Config. By default the dialog cannot be
    /// cancelled by the framework or an outside tap, and its key presses go to OnKeyPress.
    /// </summary>
    public abstract class AbstractAppCompatDialogFragment<T> : AppCompatDialogFragment
        where T : class
    {
        public T Config { get; set; }

        protected AppCompatActivity AppCompatActivity => Activity as AppCompatActivity;

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // Config is not kept when the system recreates the fragment, so the dialog is closed.
            if (Config == null)
            {
                DismissAllowingStateLoss();
                return base.OnCreateDialog(savedInstanceState);
            }
            var dialog = CreateDialog(Config);
            SetDialogDefaults(dialog);
            return dialog;
        }

        protected virtual void SetDialogDefaults(Dialog dialog)
        {
            dialog.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);
            dialog.KeyPress += OnKeyPress;
        }

        /// <summary>
        /// Leaves the key unhandled.
        /// </summary>
        protected virtual void OnKeyPress(object sender, DialogKeyEventArgs args)
        {
            args.Handled = false;
        }

        protected abstract Dialog CreateDialog(T config);
    }
}
