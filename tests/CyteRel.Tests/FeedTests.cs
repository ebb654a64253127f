/*
 * Drives the feed tab end to end. Each test signs up a poster, posts uniquely named videos with
 * TestApp.Post and refreshes. It then checks the rendered rows, the FeedViewModel and the
 * Firestore documents behind them. PostsOnTheFeed returns the artists newest first, in feed order,
 * so assertions compare slices of that list with TestApp.Texts. Paging starts with five rows and
 * adds three when the last loaded row is reached, as the 5 and 8 item counts show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyteRel.Core.Authentication;
using Plugin.CloudFirestore;
using Xunit;

namespace CyteRel.Tests
{
    public class FeedTests
    {
        /// <summary>
        /// A new user posts videos and sees them on the refreshed feed; their artists, newest first.
        /// </summary>
        private static async Task<List<string>> PostsOnTheFeed(int count = 7)
        {
            TestApp.SignUp("Poster", "One");
            // Eight hex characters of a fresh GUID plus the index, for example "a1b2c3d4 0", give
            // names unique to this run and in a known order.
            var artists = Enumerable.Range(0, count).Select(x => $"{Guid.NewGuid().ToString("N").Substring(0, 8)} {x}").ToList();
            foreach (var artist in artists)
                await TestApp.Post(artist);
            // Refreshing after posting makes the feed reload with the new posts on top.
            TestApp.Device.Menu("action_refresh");
            // Reversed in place, so index 0 is the last one posted, matching the newest-first
            // feed.
            artists.Reverse();
            return artists;
        }

        /// <summary>
        /// Blocks on the read with .Result; the deletion test expects a missing document to give
        /// null Data.
        /// </summary>
        private static IDictionary<string, object> Stored(string collection, string id)
            => CrossCloudFirestore.Current.Instance.GetCollection(collection).GetDocument(id).GetDocumentAsync().Result.Data;

        /// <summary>
        /// Id of the post in the top feed row, taken from the view model rather than the screen.
        /// </summary>
        private static string FirstPostId()
            => TestApp.ViewModel<CyteRel.Core.ViewModels.Tabs.FeedViewModel>().Items[0].Post.DocId;

        [Fact]
        public async Task TheFeedShowsTheNewestPostsAndLoadsMoreAtItsEnd()
        {
            var artists = await PostsOnTheFeed(9);

            // Nine posts exist, but only the first page of the five newest is loaded.
            Assert.Contains("feed_list MvxRecyclerView 5 items", TestApp.Screen);
            Assert.Equal(artists.Take(5), TestApp.Texts("feed_artist"));
            // Row 0 shows the poster name from the sign-up in PostsOnTheFeed and the duration text
            // 3.
            Assert.Equal(new[] { "Poster One", "3" }, new[] { TestApp.Texts("feed_poster")[0], TestApp.Texts("feed_duration")[0] });
            // Reaching row 4, the last loaded row, loads three more for a total of eight.
            TestApp.Device.Item("feed_list", 4);

            Assert.Contains("feed_list MvxRecyclerView 8 items", TestApp.Screen);
            TestApp.Device.Item("feed_list", 7);
            // After scrolling to row 7, the on-screen artist texts are rows 3 to 7, so Texts
            // reports only the visible rows.
            Assert.Equal(artists.Skip(3).Take(5), TestApp.Texts("feed_artist"));
            TestApp.Device.Item("feed_list", 7, "feed_video");
            // Tapping row 7's video opens DefaultVideoView, which plays a local file whose name
            // ends in _video.mp4.
            Assert.Matches("activity DefaultVideoView\n  defaultVideo_video VideoView video file://.*_video.mp4 playing", TestApp.Screen);
        }

        [Fact]
        public async Task LikeAndFavouriteAreStoredAndCountedAndUndone()
        {
            await PostsOnTheFeed();
            var postId = FirstPostId();

            TestApp.Device.Item("feed_list", 0, "feed_like");
            TestApp.Device.Item("feed_list", 0, "feed_favorite");
            // Like and favourite are toggles: the first taps set the count to 1 and show the saved
            // icon, and the taps below undo both.
            Assert.Equal("1", TestApp.Texts("feed_like")[0]);
            Assert.Contains("feed_favorite ImageView @drawable/ic_saved", TestApp.Screen);
            Assert.Contains(postId, AuthUser.Instance.LikePostIds);
            // Firestore integers come back as long, hence 1L.
            Assert.Equal(1L, Stored("posts", postId)["likesCount"]);
            Assert.Equal(1L, Stored("posts", postId)["favoritesCount"]);

            TestApp.Device.Item("feed_list", 0, "feed_like");
            TestApp.Device.Item("feed_list", 0, "feed_favorite");
            Assert.Equal("0", TestApp.Texts("feed_like")[0]);
            Assert.DoesNotContain("ic_saved", TestApp.Screen);
            Assert.DoesNotContain(postId, AuthUser.Instance.FavoritePostIds);
            Assert.Equal(0L, Stored("posts", postId)["likesCount"]);
        }

        [Fact]
        public async Task RefreshShowsNewPostsAndMuteSwitchesTheSound()
        {
            var artists = await PostsOnTheFeed();
            await TestApp.Post("Brand New");

            // A post added after the refresh stays hidden, and row 0 keeps the previous newest
            // until the next refresh.
            Assert.Equal(artists[0], TestApp.Texts("feed_artist")[0]);
            TestApp.Device.Menu("action_refresh");
            Assert.Equal("Brand New", TestApp.Texts("feed_artist")[0]);

            // The mute icon starts as mute_no_audio and flips to mute_with_audio and back on each
            // tap.
            Assert.Contains("menu action_mute \"Mute\" @drawable/mute_no_audio", TestApp.Screen);
            TestApp.Device.Menu("action_mute");
            Assert.Contains("menu action_mute \"Mute\" @drawable/mute_with_audio", TestApp.Screen);
            TestApp.Device.Menu("action_mute");
            Assert.Contains("@drawable/mute_no_audio", TestApp.Screen);
        }

        [Fact]
        public async Task AViewIsCountedAfterThreeSecondsOfPlaying()
        {
            await PostsOnTheFeed();
            var postId = FirstPostId();

            // Polls until the stored viewCount is exactly 1; the key may be absent before the
            // first view is counted.
            TestApp.Eventually(() => Stored("posts", postId).TryGetValue("viewCount", out var views) && (long)views == 1);
        }

        [Fact]
        public async Task ReportHideAndBlockFromTheMoreSheetAskFirstAndFilterTheFeed()
        {
            var artists = await PostsOnTheFeed();
            // A second user signs up so that row 0's post belongs to someone else, whose more
            // sheet has no Delete post.
            TestApp.SignUp("Viewer", "Two");
            var postId = FirstPostId();

            TestApp.Device.Item("feed_list", 0, "feed_more");
            Assert.DoesNotContain("Delete post", TestApp.Texts("moreSheet_item"));
            TestApp.ChooseAction("Report");
            Assert.Contains("alertTitle AppCompatTextView \"Are you sure you want to report this post?\"", TestApp.Screen);
            Assert.Contains("yesButton AppCompatButton \"Yes, I'm sure\" color #FF4169E1", TestApp.Screen);
            TestApp.Device.Tap("yesButton");
            Assert.Contains("toast \"Action successfully executed!\"", TestApp.Screen);
            // A report is stored under the id reporterUserId_postId.
            Assert.NotNull(Stored("reportedPosts", $"{AuthUser.Instance.User.UserId}_{postId}"));

            TestApp.Device.Item("feed_list", 0, "feed_more");
            TestApp.ChooseAction("Hide post");
            TestApp.Device.Tap("yesButton");
            // The hidden post leaves at once and stays out after refresh. The list then shows
            // artists[1] to artists[4], four rows, one fewer than a page of five.
            Assert.Equal(artists[1], TestApp.Texts("feed_artist")[0]);
            TestApp.Device.Menu("action_refresh");
            Assert.Equal(artists.Skip(1).Take(4), TestApp.Texts("feed_artist"));

            TestApp.Device.Item("feed_list", 0, "feed_more");
            TestApp.ChooseAction("Block user");
            // Answering no to Block user leaves the feed as it was.
            TestApp.Device.Tap("noButton");
            Assert.Equal(artists[1], TestApp.Texts("feed_artist")[0]);
            TestApp.Device.Item("feed_list", 0, "feed_more");
            TestApp.ChooseAction("Block user");
            TestApp.Device.Tap("yesButton");
            // None of the seven artists may remain, so every post of the blocked poster is
            // filtered out.
            Assert.Empty(TestApp.Texts("feed_artist").Intersect(artists));
        }

        [Fact]
        public async Task AnOwnPostCanBeDeletedFromTheMoreSheet()
        {
            var artists = await PostsOnTheFeed();
            var postId = FirstPostId();

            TestApp.Device.Item("feed_list", 0, "feed_more");
            TestApp.ChooseAction("Delete post");
            TestApp.Device.Tap("yesButton");

            // Deleting removes the document itself, so Stored gives null.
            Assert.Null(Stored("posts", postId));
            Assert.Equal(artists[1], TestApp.Texts("feed_artist")[0]);
        }
    }
}
