namespace CyteRel.Core.ViewModels.Tabs.Notifications.Cells
{
    /// <summary>
    /// A row of the notifications list.
    /// </summary>
    public interface INotification
    {
    }
}
