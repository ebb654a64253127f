/*
 * Exercises the Record tab's capture, preview, post, save, cancel, gallery-pick and edit flows end
 * to end. Each test checks the screen dump, files on disk and the posts collection in Firestore.
 * Record is the shared entry point: it records about a second and returns the path held by
 * VideoPreviewViewModel. Later assertions compare that file byte for byte with the saved or
 * uploaded copy, or check that it is gone. MyPosts filters by the signed-in user's id, so every
 * test signs up first and sees only its own posts.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Widget;
using AndroidDevice;
using AndroidX.RecyclerView.Widget;
using CyteRel.Core.Authentication;
using CyteRel.Core.Models;
using CyteRel.Core.ViewModels.Tabs.Record.ViewModels;
using CyteRel.Droid;
using Plugin.CloudFirestore;
using Wonderkiln.CameraKitLib;
using Xunit;

namespace CyteRel.Tests
{
    public class RecordTests
    {
        private static IFirestore Db => CrossCloudFirestore.Current.Instance;

        /// <summary>
        /// Public DCIM directory on the device's external storage, where a saved recording is
        /// expected to land.
        /// </summary>
        private static string Dcim => Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDcim).AbsolutePath;

        /// <summary>
        /// Records on the Record tab until the on-screen timer shows a second, then stops; returns the recording's
        /// file as the preview shows it.
        /// </summary>
        private static string Record(Device device)
        {
            device.Tab(2);
            device.Tap("recordButton");
            // The second tap comes only once the timer reads 00:01, so each recording lasts at
            // least one second on the timer.
            TestApp.Eventually(() => device.Text("recordDuration") == "00:01");
            device.Tap("recordButton");
            Assert.StartsWith("activity VideoPreviewView", TestApp.Screen);
            // The path is read from the preview's view model, not from the screen.
            return TestApp.ViewModel<VideoPreviewViewModel>().VideoPath;
        }

        /// <summary>
        /// Matches poster.userID against the signed-in user, so it must run after sign-up; each
        /// document is mapped to HTTVideoPost.
        /// </summary>
        private static async Task<HTTVideoPost[]> MyPosts()
            => (await Db.GetCollection("posts").WhereEqualsTo("poster.userID", AuthUser.Instance.User.UserId).GetDocumentsAsync()).ToObjects<HTTVideoPost>().ToArray();

        private static string LocalPath(string url) => new Uri(url).LocalPath;

        /// <summary>
        /// A PNG keeps width and height as big-endian 32-bit integers at byte offsets 16 and 20,
        /// inside the IHDR chunk after the 8-byte signature and the chunk length and type. For
        /// example, bytes 00 00 02 D0 at offset 16 give 720.
        /// </summary>
        private static (int, int) PngSize(string path)
        {
            var png = File.ReadAllBytes(path);
            return (png[16] << 24 | png[17] << 16 | png[18] << 8 | png[19], png[20] << 24 | png[21] << 16 | png[22] << 8 | png[23]);
        }

        /// <summary>
        /// The image of the top feed row's thumbnail view; the row plays its video over it.
        /// </summary>
        private static string TopRowThumbnail(Device device)
        {
            string uri = null;
            // The lookup sets the captured uri from inside the delegate given to device.Run; ?.
            // makes a view without an ImageUri return null. The id postThumnail is used as
            // Resource.Id spells it.
            device.Run(() => uri = device.TopActivity.FindViewById<RecyclerView>(Resource.Id.feed_list).FindViewHolderForAdapterPosition(0)
                .ItemView.FindViewById<ImageView>(Resource.Id.postThumnail).ImageUri?.ToString());
            return uri;
        }

        [Fact]
        public async Task ARecordingPostedWithAPickedArtistAndDateAndAClearedLocationTopsTheFeedWithItsThumbnailAndDuration()
        {
            var (artist, location) = ("Milo Brightwater", "Harbor Hall");
            TestApp.SignUp();
            var device = TestApp.Device;

            var video = Record(device);
            Assert.Contains("videoPreview_duration AppCompatTextView \"00:01\"", TestApp.Screen);
            device.Tap("videoPreview_post");
            // The post info screen shows a 720x1280 thumbnail bitmap made from the recording.
            Assert.Contains("postInfo_thumbnail ImageView bitmap 720x1280", TestApp.Screen);
            device.Tap("postInfo_artist");
            // Filtering by part of the name must leave exactly one artist.
            device.Type("defaultSearch_filter", "Brightw");
            Assert.Equal(new[] { artist }, TestApp.Texts("defaultSearch_item"));
            device.Item("defaultSearch_list", 0);
            device.Tap("postInfo_location");
            device.Type("defaultSearch_filter", location);
            device.Item("defaultSearch_list", 0);
            Assert.Contains($"postInfo_artist AppCompatTextView \"{artist}\"", TestApp.Screen);
            Assert.Contains($"postInfo_location AppCompatTextView \"{location}\"", TestApp.Screen);
            // The location is picked and then cleared, so the post must end with a null
            // SimpleLocation.
            device.Tap("postInfo_clearLocation");
            device.Tap("postInfo_date");
            // The date prompt opens on today in yyyy-MM-dd, and cancelling leaves the date empty.
            Assert.Contains($"datePrompt_date EditText \"{DateTime.Today:yyyy-MM-dd}\"", TestApp.Screen);
            device.Tap("datePrompt_cancel");
            Assert.Contains("postInfo_date AppCompatTextView \"\"", TestApp.Screen);
            device.Tap("postInfo_date");
            device.Type("datePrompt_date", "2026-11-30");
            device.Tap("datePrompt_ok");
            // The date is typed as yyyy-MM-dd and shown as dd/MM/yyyy, so 2026-11-30 appears as
            // 30/11/2026.
            Assert.Contains("postInfo_date AppCompatTextView \"30/11/2026\"", TestApp.Screen);
            Assert.Contains("postInfo_location AppCompatTextView \"\"", TestApp.Screen);
            device.Tap("postInfo_post");

            var screen = TestApp.Screen;
            Assert.Contains("toast \"Successfully added post!\"", screen);
            Assert.Contains($"feed_artist AppCompatTextView \"{artist}\"", screen);
            // The feed shows whole seconds, "1", where the preview showed "00:01".
            Assert.Contains("feed_duration AppCompatTextView \"1\"", screen);
            var post = Assert.Single(await MyPosts());
            Assert.Contains($"playerView PlayerView video {post.VideoInfo.VideoURL} playing", screen);
            // VideoURL must name a local file identical to the recording.
            Assert.Equal(File.ReadAllBytes(video), File.ReadAllBytes(LocalPath(post.VideoInfo.VideoURL)));
            Assert.Equal(post.VideoInfo.ThumbnailURL, TopRowThumbnail(device));
            // Both the thumbnail PNG's header and the stored size must equal
            // CameraView.PictureWidth by PictureHeight.
            Assert.Equal((CameraView.PictureWidth, CameraView.PictureHeight), PngSize(LocalPath(post.VideoInfo.ThumbnailURL)));
            Assert.Equal((CameraView.PictureWidth, CameraView.PictureHeight), (post.VideoInfo.ThumbnailWidth, post.VideoInfo.ThumbnailHeight));
            Assert.Equal(new DateTime(2026, 11, 30), post.VideoInfo.Date);
            Assert.Null(post.VideoInfo.SimpleLocation);
            device.Item("feed_list", 0, "feed_more");
            // Item 1 of the more sheet opens editing, which must keep the stored date and the
            // empty location.
            device.Item("moreSheet_list", 1);
            Assert.Contains("postInfo_date AppCompatTextView \"30/11/2026\"", TestApp.Screen);
            Assert.Contains("postInfo_location AppCompatTextView \"\"", TestApp.Screen);
        }

        [Fact]
        public void SavingARecordingCopiesItIntoTheDcimFolder()
        {
            TestApp.SignUp();
            var device = TestApp.Device;
            var video = Record(device);
            // Listing DCIM before saving lets Except find exactly one new file.
            var before = Directory.GetFiles(Dcim);

            device.Tap("videoPreview_save");

            Assert.Contains("toast \"Video saved successfully!\"", TestApp.Screen);
            var saved = Assert.Single(Directory.GetFiles(Dcim).Except(before));
            Assert.Equal(File.ReadAllBytes(video), File.ReadAllBytes(saved));
            // Saving copies the recording and leaves the original in place.
            Assert.True(File.Exists(video));
        }

        [Fact]
        public void CancellingARecordingDeletesItAndReturnsToTheRecordTab()
        {
            TestApp.SignUp();
            var device = TestApp.Device;
            var video = Record(device);

            device.Tap("videoPreview_cancel");

            // Cancelling deletes the recording file and returns to the Record fragment inside the
            // tabs.
            Assert.False(File.Exists(video));
            Assert.StartsWith("activity TabView", TestApp.Screen);
            Assert.Contains("fragment RecordView", TestApp.Screen);
        }

        [Fact]
        public void ARecordingAfterTheRecordTabWasClosedStillReachesThePreview()
        {
            TestApp.SignUp();
            var device = TestApp.Device;
            device.Tab(2);

            // Closing the Record tab shows the feed; Record then reopens tab 2 and must still
            // reach the preview, which it asserts itself.
            device.Tap("closeButton");
            Assert.Contains("fragment FeedView", TestApp.Screen);

            Record(device);
        }

        [Fact]
        public async Task AVideoPickedFromTheGalleryIsPostedWithTheDurationOfItsFile()
        {
            TestApp.SignUp();
            var device = TestApp.Device;
            var picked = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mp4");
            // The recording is copied to a fresh temp .mp4, and Back leaves its preview; that copy
            // is then picked and uploaded.
            File.Copy(Record(device), picked);
            device.Back();

            device.Tap("uploadFromGalleryButton");
            device.Pick(picked);
            Assert.Contains($"videoPreview_video VideoView video {picked} playing", TestApp.Screen);
            Assert.Contains("videoPreview_duration AppCompatTextView \"00:01\"", TestApp.Screen);
            device.Tap("videoPreview_post");
            device.Tap("postInfo_post");

            var post = Assert.Single(await MyPosts());
            Assert.Contains($"playerView PlayerView video {post.VideoInfo.VideoURL} playing", TestApp.Screen);
            Assert.Equal(File.ReadAllBytes(picked), File.ReadAllBytes(LocalPath(post.VideoInfo.VideoURL)));
            // The stored duration comes from the picked file: one second.
            Assert.Equal(1, post.VideoInfo.DurationInSeconds);
        }

        [Fact]
        public async Task AnOwnPostsArtistIsEditedToANewArtistThatAwaitsApproval()
        {
            TestApp.SignUp();
            var device = TestApp.Device;
            await TestApp.Post("Old Artist");
            device.Menu("action_refresh");
            var artist = "New Artist " + Guid.NewGuid().ToString("N").Substring(0, 6);

            device.Item("feed_list", 0, "feed_more");
            // The dump lists Edit post as item [1] of the more sheet, which the next line opens.
            Assert.Contains("[1]\n      moreSheet_item AppCompatTextView \"Edit post\"", TestApp.Screen);
            device.Item("moreSheet_list", 1);
            Assert.Contains("postInfo_artist AppCompatTextView \"Old Artist\"", TestApp.Screen);
            device.Tap("postInfo_artist");
            device.Type("defaultSearch_filter", artist);
            // A name that the filter does not find is added as a new artist.
            device.Tap("defaultSearch_add");
            device.Tap("postInfo_post");

            Assert.Contains("toast \"Post updated successfully!\"", TestApp.Screen);
            Assert.Contains($"feed_artist AppCompatTextView \"{artist}\"", TestApp.Screen);
            Assert.Equal(artist, Assert.Single(await MyPosts()).VideoInfo.SimpleArtist.Name);
            // The new artist gets exactly one artistsToApprove document, found by name; the GUID
            // suffix keeps the name unique to this run.
            var toApprove = (await Db.GetCollection("artistsToApprove").WhereEqualsTo("name", artist).GetDocumentsAsync()).Count;
            Assert.Equal(1, toApprove);
        }

        [Fact]
        public async Task DeletingANewRecordingOnItsInfoScreenDiscardsItWithoutPosting()
        {
            TestApp.SignUp();
            var device = TestApp.Device;
            var video = Record(device);
            device.Tap("videoPreview_post");

            device.Tap("postInfo_delete");

            // Deleting on the info screen removes the recording file and posts nothing.
            Assert.False(File.Exists(video));
            Assert.StartsWith("activity TabView", TestApp.Screen);
            Assert.Empty(await MyPosts());
        }
    }
}
