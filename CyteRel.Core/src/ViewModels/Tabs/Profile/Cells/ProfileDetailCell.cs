/*
 * Backs one profile summary row, showing a title and count and opening the matching detail list.
 * Its command passes the title, the child kind and the empty-list text to
 * ProfileDetailListViewModel, whose Prepare picks the data source from that child kind.
 */
using System;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using CyteRel.Core.ViewModels.Tabs.Profile.ViewModels;

namespace CyteRel.Core.ViewModels.Tabs.Profile.Cells
{
    public class ProfileDetailCell
    {
        private readonly IMvxNavigationService _navigationService;

        public string LblTitle { get; }
        public string LblCount { get; }

        private readonly ProfileDetailChild _child;
        private string _lblNoItems;

        private MvxAsyncCommand _commandOpenDetailList;
        public MvxAsyncCommand CommandOpenDetailList => _commandOpenDetailList ?? (_commandOpenDetailList = new MvxAsyncCommand(async () =>
        {
            var param = new ProfileDetailListParameter(LblTitle, _child, _lblNoItems);
            await _navigationService.Navigate<ProfileDetailListViewModel, ProfileDetailListParameter>(param);
        }));

        public ProfileDetailCell(IMvxNavigationService navigationService, string title, int count, ProfileDetailChild child, string lblNoItems)
        {
            LblTitle = title;
            // The count is turned into text once, so the row does not change if the underlying
            // count changes later.
            LblCount = count.ToString();
            _navigationService = navigationService;
            _child = child;
            _lblNoItems = lblNoItems;
        }
    }
}
