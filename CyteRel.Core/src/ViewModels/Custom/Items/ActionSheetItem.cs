/*
 * Describes one row of an action sheet: a title, a text color and an action, plus a
 * CloseActionSheet delegate that the owning sheet can set later. CommandAction runs Action and
 * then CloseActionSheet, skipping either one if it is null.
 */
using System;
using System.Drawing;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace CyteRel.Core.ViewModels.Custom.Items
{
    public class ActionSheetItem : MvxNotifyPropertyChanged
    {
        public string Title { get; }
        public Action Action { get; }
        public Color TextColor { get; }

        Action _closeActionSheet;
        public Action CloseActionSheet
        {
            get => _closeActionSheet;
            set
            {
                if (Equals(_closeActionSheet, value))
                    return;
                _closeActionSheet = value;
                // The command reads CloseActionSheet only when it executes, so a new delegate
                // takes effect on the next tap without rebuilding CommandAction.
                RaisePropertyChanged(() => CommandAction);
                RaisePropertyChanged(() => CloseActionSheet);
            }
        }

        MvxCommand _commandAction;
        public MvxCommand CommandAction => _commandAction ?? (_commandAction = new MvxCommand(() =>
                                               {
                                                   Action?.Invoke();
                                                   CloseActionSheet?.Invoke();
                                               }));

        public ActionSheetItem(string title, Action action, Color textColor, Action closeActionSheet = null)
        {
            Title = title;
            Action = action;
            TextColor = textColor;
            // Assigning through the setter means construction also raises both property change
            // notifications.
            CloseActionSheet = closeActionSheet;
        }
    }
}
