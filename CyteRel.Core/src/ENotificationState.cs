/*
 * A two-state notification setting, with DISABLED at zero as the default.
 */
namespace CyteRel.Core
{
    public enum ENotificationState
    {
        DISABLED, ENABLED
    }
}
