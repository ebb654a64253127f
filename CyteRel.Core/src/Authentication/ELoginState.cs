/*
 * Names four login states. LOGGED_IN is zero, so it is the value an unassigned field of this type
 * holds.
 */
namespace CyteRel.Core.Authentication
{
    public enum ELoginState
    {
        LOGGED_IN,
        LOGGING_IN,
        REGISTERING,
        LOGGED_OUT
    }
}
