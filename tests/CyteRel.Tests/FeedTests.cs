using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyteRel.Core.Authentication;
using CyteRel.Core.Custom.ActionSheets;
using CyteRel.Core.ViewModels.Tabs;
using Plugin.CloudFirestore;
using Xunit;

namespace CyteRel.Tests
{
    public class FeedTests
    {
        /// <summary>
        /// A new user posts seven videos; their artists, newest first.
        /// </summary>
        private static async Task<List<string>> SevenPosts()
        {
            await TestApp.SignUp("Poster", "One");
            var artists = Enumerable.Range(0, 7).Select(x => $"{Guid.NewGuid():N} {x}").ToList();
            foreach (var artist in artists)
                await TestApp.Post(artist);
            artists.Reverse();
            return artists;
        }

        private static List<string> Artists(FeedViewModel feed) => feed.Items.Select(x => x.Post.VideoInfo.SimpleArtist.Name).ToList();

        private static IDictionary<string, object> Stored(string collection, string id)
            => CrossCloudFirestore.Current.Instance.GetCollection(collection).GetDocument(id).GetDocumentAsync().Result.Data;

        [Fact]
        public async Task FeedShowsTheNewestPostsAndLoadsMoreAndRefreshes()
        {
            var artists = await SevenPosts();
            var feed = await TestApp.Tab<FeedViewModel>();

            Assert.Equal(artists.Take(5), Artists(feed));
            feed.LoadMore();
            Assert.Equal(8, feed.Items.Count);
            Assert.Equal(artists, Artists(feed).Take(7));

            await feed.CommandReloadItems.ExecuteAsync();
            Assert.Equal(artists.Take(5), Artists(feed));
        }

        [Fact]
        public async Task LikeAndFavouriteAreStoredAndCountedAndUndone()
        {
            await SevenPosts();
            var cell = (await TestApp.Tab<FeedViewModel>()).Items[0];
            var postId = cell.Post.DocId;

            cell.CommandLike.Execute();
            cell.CommandFavorite.Execute();
            Assert.True(cell.IsLiked && cell.IsFavorite);
            Assert.Contains(postId, AuthUser.Instance.LikePostIds);
            Assert.Contains(postId, AuthUser.Instance.FavoritePostIds);
            Assert.Equal(1L, Stored("posts", postId)["likesCount"]);
            Assert.Equal(1L, Stored("posts", postId)["favoritesCount"]);

            cell.CommandLike.Execute();
            cell.CommandFavorite.Execute();
            Assert.DoesNotContain(postId, AuthUser.Instance.LikePostIds);
            Assert.DoesNotContain(postId, AuthUser.Instance.FavoritePostIds);
            Assert.Equal(0L, Stored("posts", postId)["likesCount"]);
        }

        [Fact]
        public async Task AViewIsCountedOncePerSecond()
        {
            await SevenPosts();
            var cell = (await TestApp.Tab<FeedViewModel>()).Items[0];

            cell.CountView(true);
            cell.CountView(true);

            Assert.Equal(1L, Stored("posts", cell.Post.DocId)["viewCount"]);
        }

        [Fact]
        public async Task ReportHideAndBlockFromTheMoreSheetFilterTheFeed()
        {
            var artists = await SevenPosts();
            await TestApp.SignUp("Viewer", "Two");
            var feed = await TestApp.Tab<FeedViewModel>();
            var first = feed.Items[0].Post.DocId;

            await feed.Items[0].CommandShowMore.ExecuteAsync();
            Assert.DoesNotContain(TestApp.Top<VideoPostMoreActionSheet>().Items, x => x.Title == "Delete post");
            TestApp.ChooseAction("Report");
            TestApp.Confirm();
            Assert.NotNull(Stored("reportedPosts", $"{AuthUser.Instance.User.UserId}_{first}"));

            await feed.Items[0].CommandShowMore.ExecuteAsync();
            TestApp.ChooseAction("Hide post");
            TestApp.Confirm();
            Assert.Equal(artists[1], Artists(feed)[0]);
            await feed.CommandReloadItems.ExecuteAsync();
            Assert.Equal(artists.Skip(1).Take(4), Artists(feed));

            await feed.Items[0].CommandShowMore.ExecuteAsync();
            TestApp.ChooseAction("Block user");
            TestApp.Confirm();
            Assert.Empty(Artists(feed).Intersect(artists));
        }

        [Fact]
        public async Task DeletingAnOwnPostAsksFirstThenRemovesIt()
        {
            var artists = await SevenPosts();
            var feed = await TestApp.Tab<FeedViewModel>();
            var first = feed.Items[0].Post.DocId;

            await feed.Items[0].CommandShowMore.ExecuteAsync();
            TestApp.ChooseAction("Delete post");
            TestApp.Confirm(false);
            Assert.Equal(artists[0], Artists(feed)[0]);
            await feed.Items[0].CommandShowMore.ExecuteAsync();
            TestApp.ChooseAction("Delete post");
            TestApp.Confirm();

            Assert.Null(Stored("posts", first));
            Assert.Equal(artists[1], Artists(feed)[0]);
        }
    }
}
