/*
 * Shows or hides a profile detail sub-view by cell type, with the binding parameter naming which
 * sub-view is asked about. "Text" matches only ANSWER_TEXT and "Youtube" only ANSWER_YOUTUBE.
 */
using System;
using System.Globalization;
using Android.Runtime;
using Android.Views;
using CyteRel.Core;
using CyteRel.Core.ViewModels.Tabs.Profile.Cells.Detail;
using MvvmCross.Converters;

namespace CyteRel.Droid.Utils.Converters
{
    [Preserve(AllMembers = true)]
    public class ProfileDetailCellTypeToVisibilityConverter : MvxValueConverter<EProfileDetailCellType, ViewStates>
    {
        protected override ViewStates Convert(EProfileDetailCellType value, Type targetType, object parameter, CultureInfo culture)
        {
            // No parameter, a non-string parameter, an unknown name or a type that doesn't match
            // all reach the final Gone, so hiding is the default.
            if (parameter is string parameterString)
            {
                if (parameterString == "Text" && value == EProfileDetailCellType.ANSWER_TEXT)
                {
                    return ViewStates.Visible;
                }
                if (parameterString == "Youtube" && value == EProfileDetailCellType.ANSWER_YOUTUBE)
                {
                    return ViewStates.Visible;
                }
                // "AnswerStatus" is shown for every cell type except DEFAULT.
                if(parameterString == "AnswerStatus" && value != EProfileDetailCellType.DEFAULT)
                {
                    return ViewStates.Visible;
                }
                
            }
            return ViewStates.Gone;
        }
    }
}
