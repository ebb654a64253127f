using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyteRel.Core.Models;
using CyteRel.Core.ViewModels.Default;
using CyteRel.Core.ViewModels.Tabs;
using CyteRel.Core.ViewModels.Tabs.Feed.Cells;
using CyteRel.Core.ViewModels.Tabs.Feed.ViewModels;
using CyteRel.Core.ViewModels.Tabs.Record.ViewModels;
using Plugin.CloudFirestore;
using Xunit;

namespace CyteRel.Tests
{
    public class SearchTests
    {
        private static IEnumerable<IDictionary<string, object>> Stored(string collection)
            => CrossCloudFirestore.Current.Instance.GetCollection(collection).GetDocumentsAsync().Result.Documents.Select(x => x.Data);

        [Fact]
        public async Task ArtistAndLocationListsFilterPickAndProposeNewOnes()
        {
            var db = CrossCloudFirestore.Current.Instance;
            foreach (var name in new[] { "Juniper Vale", "Kid Arcade", "Juno Reactor" })
                await db.GetCollection("artistSearchList").AddDocumentAsync(new { Name = name });
            await TestApp.SignUp();
            await TestApp.Post("Unknown");
            var feed = await TestApp.Tab<FeedViewModel>();
            await feed.Items[0].CommandShowMore.ExecuteAsync();
            TestApp.ChooseAction("Edit post");
            var info = TestApp.Top<PostInfoViewModel>();

            var picking = info.CommandAddArtist.ExecuteAsync();
            var artists = TestApp.Top<DefaultSearchListViewModel>();
            Assert.Equal(new[] { "Juniper Vale", "Juno Reactor", "Kid Arcade" }, artists.Items.Cast<DefaultPictureTitleCell>().Select(x => x.LblTitle));
            artists.TxtSearchQuery = "Jun";
            Assert.Equal(2, artists.Items.Count);
            artists.CommandItemSelected.Execute(artists.Items[1]);
            await picking;
            Assert.Equal("Juno Reactor", info.Artist.Name);

            picking = info.CommandAddLocation.ExecuteAsync();
            var locations = TestApp.Top<DefaultSearchListViewModel>();
            locations.TxtSearchQuery = "Paradiso";
            Assert.Equal("Add \"Paradiso\" as a new location", locations.LblAdd);
            await locations.CommandAddItem.ExecuteAsync();
            await picking;
            Assert.Equal("Paradiso", info.Location.Name);
            Assert.Contains(Stored("locationsToApprove"), x => (string)x["name"] == "Paradiso");

            await info.CommandPost.ExecuteAsync();
            await feed.CommandReloadItems.ExecuteAsync();
            Assert.Equal("Juno Reactor", feed.Items[0].Post.VideoInfo.SimpleArtist.Name);
            Assert.Equal("Paradiso", feed.Items[0].Post.VideoInfo.SimpleLocation.Name);
        }

        [Fact]
        public async Task AYouTubeAnswerIsPickedFromTheSearchAndShownAsAVideoAnswer()
        {
            var poster = await TestApp.SignUp("Poster", "Seven");
            await TestApp.Post();
            await TestApp.SignUp("Hacker", "Eight");
            var cell = (await TestApp.Tab<FeedViewModel>()).Items[0];
            cell.CommandCyteRel.Execute();
            var hack = TestApp.Top<CyteRelViewModel>();

            hack.TxtSearchQuery = "harbor";
            await TestApp.Eventually(() => hack.Items.Count == 3);
            Assert.Equal("YouTube", Assert.IsType<CyteRelSearchResultHeaderCell>(hack.Items[0]).LblTitle);
            var result = Assert.IsType<YouTubeSearchResultCell>(hack.Items[1]);
            Assert.Equal(("Harbor Lights (Official Video)", "Marlowe Finch", "NwsMUF3hF4k"), (result.LblVideoTitle, result.LblVideoChannel, result.SearchResult.VideoId));
            hack.CommandItemSelected.Execute(result);
            TestApp.Confirm();

            await TestApp.SignIn(poster);
            var feed = await TestApp.Tab<FeedViewModel>();
            var notification = (CyteRel.Core.ViewModels.Tabs.Notifications.Cells.NotificationsNewAnswerCell)TestApp.Presenter.ViewModels.OfType<NotificationsViewModel>().Last().Items.Single();
            Assert.Equal("Is Harbor Lights (Official Video) what you are looking for?", notification.LblAnswerDescription);
            feed.Items[0].CommandShowPostAnswers.Execute();
            var answer = TestApp.Top<PostAnswersListViewModel>().Items.OfType<PostAnswersListAnswerCell>().Single();
            Assert.Equal(CyteRel.Core.EAnswerType.YOUTUBE, answer.EAnswerType);
            Assert.Equal("NwsMUF3hF4k", answer.Answer.SearchResult.VideoId);
        }
    }
}
