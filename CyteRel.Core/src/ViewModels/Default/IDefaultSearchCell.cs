/*
 * Gives a search cell one readable string, LblFilter.
 */
namespace CyteRel.Core.ViewModels.Default
{
    public interface IDefaultSearchCell
    {
        string LblFilter { get; }
    }
}
