/*
 * Lists the ways a user can authenticate. UNKNOWN is value zero, so an unset field of this type
 * reads as UNKNOWN.
 */
using System.ComponentModel;

namespace CyteRel.Core.Authentication
{
    public enum EAuthenticationFlow
    {
        UNKNOWN,
        EMAIL_LOGIN,
        [Description("Email")]
        EMAIL_REGISTRATION,
        [Description("Facebook")]
        FACEBOOK,
        [Description("Apple")]
        APPLE_SIGN_IN
    }
}
