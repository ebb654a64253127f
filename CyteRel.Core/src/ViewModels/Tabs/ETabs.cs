/*
 * Names the five tabs, with FEED at zero.
 */
namespace CyteRel.Core.ViewModels.Tabs
{
    public enum ETabs
    {
        FEED,
        PROFILE,
        RECORD,
        NOTIFICATIONS,
        SETTINGS
    }
}
