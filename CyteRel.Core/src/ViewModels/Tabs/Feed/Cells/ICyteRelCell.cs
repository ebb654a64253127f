namespace CyteRel.Core.ViewModels.Tabs.Feed.Cells
{
    /// <summary>
    /// A row of the "Hack the Track" search list.
    /// </summary>
    public interface ICyteRelCell
    {
    }
}
