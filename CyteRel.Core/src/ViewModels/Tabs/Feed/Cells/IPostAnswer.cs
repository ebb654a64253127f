namespace CyteRel.Core.ViewModels.Tabs.Feed.Cells
{
    /// <summary>
    /// A row of a post's answers list: a section header or an answer.
    /// </summary>
    public interface IPostAnswer
    {
    }
}
