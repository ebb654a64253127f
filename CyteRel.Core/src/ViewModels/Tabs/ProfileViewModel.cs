/*
 * Shows the signed-in user's name and picture from AuthUser, plus four detail rows for posts,
 * favorites, answers and likes. The rows are rebuilt in ViewAppearing. Each row carries the
 * current count of the matching id collection on AuthUser, the ProfileDetailChild it targets and
 * the text to show for an empty list.
 */
using System;
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Services.Interfaces;
using CyteRel.Core.ViewModels.Tabs.Profile.Cells;
using CyteRel.Core.ViewModels.Tabs.Profile.ViewModels;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace CyteRel.Core.ViewModels.Tabs
{
    public class ProfileViewModel : BaseViewModel
    {
        // PRIVATE

        private MvxObservableCollection<ProfileDetailCell> _items;

        //
        protected override EAnalyticsScreen AnalyticsScreen => PlatformIsTouch ?
                                                                   EAnalyticsScreen.Profile :
                                                                   EAnalyticsScreen.DO_NOT_TRACK_AUTOMATICALLY;

        // PUBLIC
        public override string Title => "Profile";

        /// <summary>
        /// Replaced as a whole on each ViewAppearing. Assigning the same reference raises nothing.
        /// </summary>
        public MvxObservableCollection<ProfileDetailCell> Items
        {
            get => _items;
            set
            {
                if (Equals(_items, value))
                    return;

                _items = value;
                RaisePropertyChanged(() => Items);
            }
        }

        /// <summary>
        /// Computed on each read. With no user both parts are null, so the label is a single space.
        /// </summary>
        public string LblUsername => AuthUser.Instance.User?.FirstName + " " + AuthUser.Instance.User?.LastName;

        /// <summary>
        /// Null when AuthUser has no user.
        /// </summary>
        public string ProfilePictureUrl => AuthUser.Instance.User?.PhotoURL;
        //

        public ProfileViewModel(IMvxNavigationService navigationService,
                                INetworkService networkService,
                                IAuthenticationService authenticationService)
            : base(navigationService, networkService, authenticationService)
        {
        }

        /// <summary>
        /// Rebuilt on every appearance, so the counts follow any change to AuthUser's id
        /// collections since the tab was last shown. For example, one new post id turns a My Posts
        /// count of 3 into 4.
        /// </summary>
        public override void ViewAppearing()
        {
            base.ViewAppearing();

            var postsListEmptyLbl = "You haven't posted anything yet.";
            var favoritesListEmptyLbl = "You don't have any favorites yet.";
            var answersListEmptyLbl = "You haven't tried to Hack a Track yet.";
            var likesListEmptyLbl = "You haven't liked any posts yets.";

            // Each row gets a title, the count of its id collection, the child it targets and its
            // empty-list text.
            Items = new MvxObservableCollection<ProfileDetailCell>
            {
                new ProfileDetailCell(_navigation, "My Posts", AuthUser.Instance.PostIds.Count,
                                      ProfileDetailChild.Posts, postsListEmptyLbl),
                new ProfileDetailCell(_navigation, "My Favorites", AuthUser.Instance.FavoritePostIds.Count,
                                      ProfileDetailChild.Favorites, favoritesListEmptyLbl),
                new ProfileDetailCell(_navigation, "My Answers", AuthUser.Instance.AnswerPostIds.Count,
                                      ProfileDetailChild.Answers, answersListEmptyLbl),
                new ProfileDetailCell(_navigation, "My Likes", AuthUser.Instance.LikePostIds.Count,
                                      ProfileDetailChild.Likes, likesListEmptyLbl)
            };
        }
    }
}
