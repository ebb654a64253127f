/*
 * Hosts an Acr.UserDialogs login dialog, built by LoginBuilder from a LoginConfig, in an AppCompat
 * dialog fragment.
 */
using Acr.UserDialogs;
using Acr.UserDialogs.Builders;
using Android.App;

namespace CyteRel.Droid.Custom.Dialogs.Fragments
{
    public class LoginAppCompatDialogFragment : AbstractAppCompatDialogFragment<LoginConfig>
    {
        protected override Dialog CreateDialog(LoginConfig config)
            => new LoginBuilder().Build(this.AppCompatActivity, config);
    }
}
