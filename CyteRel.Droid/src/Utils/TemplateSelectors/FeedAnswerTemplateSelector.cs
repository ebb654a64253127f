/*
 * Picks RecyclerView layouts for a post's answer list. A list header gets view type 1, text
 * answers 2 and YouTube answers 3, and GetItemLayoutId maps those numbers to the empty, text and
 * video layouts; both switches must keep the same numbers.
 */
using CyteRel.Core;
using CyteRel.Core.ViewModels.Tabs.Feed.Cells;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace CyteRel.Droid.Utils.TemplateSelectors
{
    public class FeedAnswerTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        public int GetItemLayoutId(int fromViewType)
        {
            switch (fromViewType)
            {
                case 1:
                    return Resource.Layout.item_feed_answer_empty;

                case 2:
                    return Resource.Layout.item_feed_answer_text;

                case 3:
                    return Resource.Layout.item_feed_answer_video;

                // Unlike the other selectors this ignores ItemTemplateId and hands the view type
                // back unchanged, so an item given -1 gets -1 as its layout id.
                default:
                    return fromViewType;
            }
        }

        public int GetItemViewType(object forItemObject)
        {
            if (forItemObject is PostAnswersListHeaderCell)
            {
                return 1;
            }

            if (forItemObject is PostAnswersListAnswerCell answer)
            {
                switch (answer.EAnswerType)
                {
                    case EAnswerType.TEXT:
                        return 2;

                    case EAnswerType.YOUTUBE:
                        return 3;

                    default:
                        // An answer type other than TEXT or YOUTUBE falls back to -1, the same value
                        // as an unknown item.
                        return -1;
                }
            }

            return -1;
        }
    }
}
