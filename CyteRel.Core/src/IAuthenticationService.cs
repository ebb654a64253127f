/*
 * Authentication calls that each return a Firebase Auth result. Email sign-in and sign-up take a
 * raw email and password; the credential call takes a prebuilt IAuthCredential.
 */
using Plugin.FirebaseAuth;
using System.Threading.Tasks;

namespace CyteRel.Core
{
    public interface IAuthenticationService
    {
        Task<IAuthResult> SignInWithEmail(string email, string password);

        Task<IAuthResult> SignInWithCredential(IAuthCredential credential);

        Task<IAuthResult> SignUpWithEmail(string email, string password);
    }
}
