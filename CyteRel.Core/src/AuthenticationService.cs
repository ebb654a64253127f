/*
 * Wraps the Firebase auth plugin so sign-in and sign-up calls go through Utils.Fetch, and keeps
 * the AuthUser singleton in step with the signed-in user. The constructor restores AuthUser from
 * the current Firebase user when AuthUser already reports itself authorized, then subscribes to
 * auth state changes. On each change AuthUser is disposed and then reinitialized from the new
 * user, if there is one. An exception in either step signs AuthUser out.
 */
using System;
using System.Threading.Tasks;
using CyteRel.Core.Authentication;
using Plugin.FirebaseAuth;
using Segment;
using Xamarin.Essentials;

namespace CyteRel.Core
{
    public class AuthenticationService : IAuthenticationService
    {
        public AuthenticationService()
        {
            try
            {
                if (AuthUser.Instance.IsAuthorized == true)
                {
                    AuthUser.Instance.Initialize(CrossFirebaseAuth.Current.Instance.CurrentUser);
                }
            }
            catch
            {
                AuthUser.Instance.SignOut();    // We need to Sign out to make sure user is cleared.
            }

            // Subscribed even when the restore above fails, so later auth changes are observed.
            CrossFirebaseAuth.Current.Instance.AuthState += OnAuthStateChanged;
        }
        
        /// <summary>
        /// Errors go through Utils.Fetch. When offline it shows the no-network dialog and rethrows;
        /// otherwise auth exceptions are rethrown without a dialog.
        /// </summary>
        public async Task<IAuthResult> SignInWithEmail(string email, string password)
        {
            return await Utils.Fetch(async () =>
            {
                return await CrossFirebaseAuth.Current.Instance.SignInWithEmailAndPasswordAsync(email, password);
            });
        }
        
        public async Task<IAuthResult> SignInWithCredential(IAuthCredential credential)
        {
            return await Utils.Fetch(async () =>
            {
                return await CrossFirebaseAuth.Current.Instance.SignInWithCredentialAsync(credential);
            });
        }

        public async Task<IAuthResult> SignUpWithEmail(string email, string password)
        {
            return await Utils.Fetch(async () => 
            {
                return await CrossFirebaseAuth.Current.Instance
                    .CreateUserWithEmailAndPasswordAsync(email, password);
            });
        }

        private void OnAuthStateChanged(object sender, AuthStateEventArgs e)
        {
            try
            {
                // Dispose runs on every change, so after a sign-out, where CurrentUser is null,
                // AuthUser is not reinitialized with any user.
                AuthUser.Instance.Dispose();
                if (e.Auth?.CurrentUser != null) AuthUser.Instance.Initialize(e.Auth.CurrentUser);
            }
            catch
            {
                AuthUser.Instance.SignOut();    // We need to Sign out to make sure user is cleared.
            }
        }
    }
}
