/*
 * Header row in a search result list: an ICyteRelCell whose only state is a settable title passed
 * to the constructor.
 */
using MvvmCross.Plugin.Messenger;
using CyteRel.Core.ViewModels.Default;

namespace CyteRel.Core.ViewModels.Tabs.Feed.Cells
{
    public class CyteRelSearchResultHeaderCell : ICyteRelCell
    {
        public string LblTitle { get; set; }
        public CyteRelSearchResultHeaderCell(string title)
        {
            LblTitle = title;
        }
    }
}
