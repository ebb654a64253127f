/*
 * Picks profile detail layouts by each cell's EProfileDetailCellType. ANSWER_TEXT maps to view
 * type 1 and the text layout, ANSWER_YOUTUBE to 3 and the YouTube layout, and other cell types to
 * 2 and the video layout. Items that aren't ProfileDetailListCell get -1.
 */
using CyteRel.Core;
using CyteRel.Core.ViewModels.Tabs.Profile.Cells.Detail;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace CyteRel.Droid.Utils.TemplateSelectors
{
    public class ProfileDetailTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        public int GetItemLayoutId(int fromViewType)
        {
            switch (fromViewType)
            {
                case 1:
                    return Resource.Layout.item_profile_detail_text;

                case 2:
                    return Resource.Layout.item_profile_detail_video;

                case 3:
                    return Resource.Layout.item_profile_detail_youtube;

                // The view type is returned unchanged as a layout id, so -1 from a foreign item
                // comes back as -1 and ItemTemplateId is not used.
                default:
                    return fromViewType;
            }
        }

        public int GetItemViewType(object forItemObject)
        {
            if (forItemObject is ProfileDetailListCell profileDetail)
            {
                switch (profileDetail.EProfileDetailCellType)
                {
                    case EProfileDetailCellType.ANSWER_TEXT:
                        return 1;

                    case EProfileDetailCellType.ANSWER_YOUTUBE:
                        return 3;
                }

                // Every cell type not listed here, DEFAULT included, gets view type 2.
                return 2;
            }

            return -1;
        }
    }
}
