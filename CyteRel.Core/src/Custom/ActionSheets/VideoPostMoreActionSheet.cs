/*
 * Shows a list of actions for a video post with a Cancel item appended, taking a title, a
 * description and an optional cancel callback through VideoPostMoreActionSheetParameter. Prepare
 * rewires every supplied item so that tapping it closes the sheet through Close, which marks the
 * sheet as closed. ViewDisappeared runs the cancel callback only when the sheet went away without
 * Close. A dismissal that bypasses the items still reports a cancel this way.
 */
using System;
using System.Collections.Generic;
using CyteRel.Core.Constants;
using CyteRel.Core.Services.Interfaces;
using CyteRel.Core.ViewModels.Custom.Items;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace CyteRel.Core.Custom.ActionSheets
{
    public class VideoPostMoreActionSheetParameter
    {
        public string Title { get; }
        public string Description { get; }
        public List<ActionSheetItem> Actions { get; }
        public Action CancelAction { get; }

        public VideoPostMoreActionSheetParameter(string title, string description, List<ActionSheetItem> actions, Action cancelAction = default)
        {
            Title = title;
            Description = description;
            Actions = actions;
            CancelAction = cancelAction;
        }
    }

    public class VideoPostMoreActionSheet : MvxNavigationViewModel<VideoPostMoreActionSheetParameter>
    {
        /// <summary>
        /// Set only by Close; it tells closing through an item apart from any other way the view
        /// disappears.
        /// </summary>
        bool _wasClosed;
        Action _cancelAction;


        List<ActionSheetItem> _items;
        public List<ActionSheetItem> Items
        {
            get => _items;
            set
            {
                if(object.Equals(_items, value))
                    return;
                _items = value;
                RaisePropertyChanged(() => Items);
            }
        }
        string _title;
        public string Title
        {
            get => _title;
            set
            {
                if(string.Equals(_title, value, StringComparison.Ordinal))
                    return;
                _title = value;
                RaisePropertyChanged(() => Title);
            }
        }
        string _description;
        public string Description
        {
            get => _description;
            set
            {
                if(string.Equals(_description, value, StringComparison.Ordinal))
                    return;
                _description = value;
                RaisePropertyChanged(() => Description);
            }
        }

        public VideoPostMoreActionSheet(IMvxLogProvider logProvider, IMvxNavigationService navigationService) : base(logProvider, navigationService)
        {
            
        }
        
        public override void Prepare(VideoPostMoreActionSheetParameter parameter)
        {
            if(parameter == null)
            {
                NavigationService.Close(this);
                return;
            }

            if(parameter.CancelAction != null)
                _cancelAction = parameter.CancelAction;

            // Cancel's own action is Close, and the caller's cancel callback sits in its
            // CloseActionSheet slot. A tap therefore closes first and then runs the callback once,
            // and ViewDisappeared skips it because _wasClosed is already set.
            var cancelActionSheetItem = new ActionSheetItem("Cancel", () => Close(), Colors.White, parameter.CancelAction);
            // This runs before the Cancel item is added, so Cancel keeps the callback instead of
            // Close. Actions must not be null.
            parameter.Actions.ForEach(x => x.CloseActionSheet = new Action(Close));

            // Items is the caller's own list, so the Add below also appends Cancel to
            // parameter.Actions.
            Items = parameter.Actions;
            Items.Add(cancelActionSheetItem);
            Title = parameter.Title;
            Description = parameter.Description;
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();

            if(!_wasClosed)
                _cancelAction?.Invoke();
        }

        void Close()
        {
            _wasClosed = true;

            NavigationService.Close(this);
        }
    }
}
