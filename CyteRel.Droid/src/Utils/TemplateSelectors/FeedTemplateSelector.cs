/*
 * Picks feed list layouts by answer state. A FeedVideoPostCell whose post is not yet answered gets
 * view type 1, the waiting layout; an answered one gets 2, the result layout.
 */
using CyteRel.Core.ViewModels.Tabs.Feed.Cells;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace CyteRel.Droid.Utils.TemplateSelectors
{
    public class FeedTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        public int GetItemLayoutId(int fromViewType)
        {
            switch (fromViewType)
            {
                case 1:
                    return Resource.Layout.item_feed_list_waiting;

                case 2:
                    return Resource.Layout.item_feed_list_result;

                // Items of any other class get -1 from GetItemViewType and land here, on
                // ItemTemplateId.
                default:
                    return ItemTemplateId;
            }
        }

        public int GetItemViewType(object forItemObject)
        {
            if (forItemObject is FeedVideoPostCell cell)
            {
                if (!cell.Post.IsAnswered)
                    return 1;
                return 2;
            }

            return -1;
        }
    }
}
