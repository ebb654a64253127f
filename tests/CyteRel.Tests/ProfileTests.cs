using System.Linq;
using System.Threading.Tasks;
using CyteRel.Core;
using CyteRel.Core.ViewModels.Tabs;
using CyteRel.Core.ViewModels.Tabs.Feed.ViewModels;
using CyteRel.Core.ViewModels.Tabs.Profile.ViewModels;
using Xunit;

namespace CyteRel.Tests
{
    public class ProfileTests
    {
        [Fact]
        public async Task TheFourListsShowTheUsersPostsFavouritesAnswersAndLikesByPage()
        {
            var email = await TestApp.SignUp("Profile", "Five");
            for (var i = 0; i < 12; i++)
                await TestApp.Post($"Own {i}");
            await TestApp.SignUp("Other", "Six");
            await TestApp.Post("Liked");
            await TestApp.Post("Answered");
            await TestApp.SignIn(email);
            var feed = await TestApp.Tab<FeedViewModel>();
            await feed.CommandReloadItems.ExecuteAsync();
            feed.Items.Single(x => x.Post.VideoInfo.SimpleArtist.Name == "Liked").CommandLike.Execute();
            feed.Items.Single(x => x.Post.VideoInfo.SimpleArtist.Name == "Liked").CommandFavorite.Execute();
            feed.Items.Single(x => x.Post.VideoInfo.SimpleArtist.Name == "Answered").CommandCyteRel.Execute();
            TestApp.Top<CyteRelViewModel>().TxtSearchQuery = "Velvet Morning";
            TestApp.Top<CyteRelViewModel>().CommandUseSearchTerm.Execute();
            TestApp.Confirm();

            var profile = TestApp.Presenter.ViewModels.OfType<ProfileViewModel>().Last();
            profile.ViewAppearing();
            Assert.Equal("Profile Five", profile.LblUsername);
            Assert.Equal(new[] { "My Posts:12", "My Favorites:1", "My Answers:1", "My Likes:1" }, profile.Items.Select(x => $"{x.LblTitle}:{x.LblCount}"));

            await profile.Items[0].CommandOpenDetailList.ExecuteAsync();
            var posts = TestApp.Top<ProfileDetailListViewModel>();
            Assert.Equal(Enumerable.Range(2, 10).Reverse().Select(x => $"Own {x}"), posts.Items.Select(x => x.Post.VideoInfo.SimpleArtist.Name));
            posts.LoadMore();
            Assert.Equal(12, posts.Items.Count);
            Assert.Equal("Unhacked", posts.Items[0].LblAnswer);

            foreach (var (row, artist) in new[] { (1, "Liked"), (2, "Answered"), (3, "Liked") })
            {
                await profile.Items[row].CommandOpenDetailList.ExecuteAsync();
                var list = TestApp.Top<ProfileDetailListViewModel>();
                Assert.Equal(artist, Assert.Single(list.Items).Post.VideoInfo.SimpleArtist.Name);
                Assert.False(list.IsNoItemsLabelVisible);
            }
            var answered = TestApp.Presenter.ViewModels.OfType<ProfileDetailListViewModel>().ElementAt(2).Items[0];
            Assert.Equal("Pending", answered.LblAnswerStatus);
            Assert.Equal(EProfileDetailCellType.ANSWER_TEXT, answered.EProfileDetailCellType);
        }
    }
}
