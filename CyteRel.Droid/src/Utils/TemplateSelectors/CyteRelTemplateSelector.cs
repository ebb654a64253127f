/*
 * Picks RecyclerView layouts for search results. GetItemViewType maps each item to a number that
 * GetItemLayoutId turns back into a layout, so the numbers in both switches must match.
 */
using CyteRel.Core.ViewModels.Tabs.Feed.Cells;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace CyteRel.Droid.Utils.TemplateSelectors
{
    public class CyteRelTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        public int GetItemLayoutId(int fromViewType)
        {
            switch (fromViewType)
            {
                case 1:
                    return Resource.Layout.item_hack_the_track_header;

                case 2:
                    return Resource.Layout.item_hack_the_track_yt_reference;

                // Any other number, including the -1 given to unknown items, uses the layout set
                // in ItemTemplateId.
                default:
                    return ItemTemplateId;
            }
        }

        public int GetItemViewType(object forItemObject)
        {
            if (forItemObject is CyteRelSearchResultHeaderCell)
            {
                return 1;
            }

            if (forItemObject is YouTubeSearchResultCell)
            {
                return 2;
            }

            return -1;
        }
    }
}
