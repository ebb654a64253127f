using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyteRel.Core.Custom.ActionSheets;
using CyteRel.Core.ViewModels.Custom.Items;
using MvvmCross.Navigation;

namespace CyteRel.Core.Helpers
{
    /// <summary>
    /// Opens the shared action-sheet screen through navigation rather than a native dialog, so
    /// every platform renders the same item list.
    /// </summary>
    public static class ActionSheetHelper
    {
        /// <summary>
        /// Shows an action sheet
        /// </summary>
        /// <param name="actions">List of actions to display</param>
        /// <param name="title">Title of the action sheet. Shown as white text.</param>
        /// <param name="message">Message of the action sheet. Shown as greyed text. Can be null.</param>
        /// <param name="cancelAction">Cancel action, otherwise will just dismiss the alert.</param>
        /// <param name="cancelButtonText">Cancel action button text, otherwise will just be "Cancel"</param>
        public static async Task ShowActionSheet(IMvxNavigationService navigationService, List<ActionSheetItem> actions, string title, string message=null, 
            Action<object> cancelAction = null, string cancelButtonText = null)
        {
            var param = new VideoPostMoreActionSheetParameter(title, message, actions,
                cancelAction == null ? (Action)null : () => cancelAction(null));
                        
            // The task completes when navigation returns; the caller does not receive which item
            // was chosen, because each item carries its own callback.
            await navigationService.Navigate<VideoPostMoreActionSheet, VideoPostMoreActionSheetParameter>(param);
        }
    }
}
