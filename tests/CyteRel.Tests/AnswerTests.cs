/*
 * Runs the answer flow end to end on a simulated device: one user posts, another answers by typed
 * text or by a video picked from search, and the poster or an admin then reviews, marks or deletes
 * the answers. Each test drives screens through TestApp.Device taps, typing and tabs. It then
 * checks both the rendered screen text and the "answers" documents stored in Firestore.
 * PostAnsweredWith builds the shared post-plus-answers state, and AnswersTo reads back what was
 * stored, so the UI can be compared with persisted data. Signing up or in switches the current
 * user, so the order of those calls decides who acts next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyteRel.Core;
using Plugin.CloudFirestore;
using Xunit;

namespace CyteRel.Tests
{
    public class AnswerTests
    {
        /// <summary>
        /// A poster posts one video and another user answers it with each text from the feed; gives the poster's
        /// e-mail and the post's id.
        /// </summary>
        private static async Task<(string Poster, string PostId)> PostAnsweredWith(params string[] answers)
        {
            // The poster's e-mail is kept so the test can sign back in as them later; the
            // answering user's sign-up result is discarded.
            var poster = TestApp.SignUp("Poster", "Three");
            await TestApp.Post("Otis Crane");
            TestApp.SignUp("Hacker", "Four");
            // The post id is read from the answering user's first feed item, which is taken to be
            // the post just made, before any answer exists.
            var postId = TestApp.ViewModel<CyteRel.Core.ViewModels.Tabs.FeedViewModel>().Items[0].Post.DocId;
            foreach (var text in answers)
            {
                // Each answer reopens the answer screen from the first feed item, so every text
                // goes to the same post.
                TestApp.Device.Item("feed_list", 0, "feed_cyteRel");
                TestApp.Device.Type("cyteRel_search", text);
                TestApp.Device.Tap("cyteRel_useText");
                TestApp.Device.Tap("yesButton");
                // The success toast is checked after each answer, so a failed submission stops the
                // loop at that text.
                Assert.Contains("toast \"Answer has been successfully added\"", TestApp.Screen);
            }
            return (poster, postId);
        }

        /// <summary>
        /// Blocks on Result to read synchronously, returning the raw data map of every answer whose
        /// forPostId matches, with no ordering guaranteed.
        /// </summary>
        private static List<IDictionary<string, object>> AnswersTo(string postId)
            => CrossCloudFirestore.Current.Instance.GetCollection("answers").WhereEqualsTo("forPostId", postId).GetDocumentsAsync().Result.Documents.Select(x => x.Data).ToList();

        [Fact]
        public async Task ATextAnswerIsStoredPendingAndNotifiesThePoster()
        {
            // The padded input shows that leading and trailing spaces are trimmed before the text
            // is stored.
            var (poster, postId) = await PostAnsweredWith("  Lighthouse Keeper ");

            var answer = Assert.Single(AnswersTo(postId));
            Assert.Equal("Lighthouse Keeper", answer["text"]);
            // The stored number comes back boxed, so both sides are compared as long.
            Assert.Equal((long)EAnswerStatus.PENDING, Convert.ToInt64(answer["answerStatus"]));
            TestApp.SignIn(poster);
            // The poster's first feed item shows an answer count of 1 for the single pending
            // answer.
            Assert.Equal("1", TestApp.Texts("feed_answers")[0]);
            TestApp.Device.Tab(1);
            Assert.Equal(new[] { "Hacker Four has given an answer on a post you made." }, TestApp.Texts("notification_activity"));
            Assert.Equal(new[] { "Is Lighthouse Keeper what you are looking for?" }, TestApp.Texts("notification_answer"));

            // The answer stays listed, and can be marked, once its sender's account is gone.
            await CrossCloudFirestore.Current.Instance.GetCollection("users").GetDocument((string)answer["fromUserId"]).DeleteDocumentAsync();
            TestApp.Device.Tab(0);
            TestApp.Device.Item("feed_list", 0, "feed_answers");
            Assert.Equal(new[] { "Lighthouse Keeper" }, TestApp.Texts("answers_text"));
            // The mark button is still offered even though the sender's user document no longer
            // exists.
            Assert.Contains("btn_correct", TestApp.Screen);
        }

        [Fact]
        public async Task AYouTubeAnswerIsPickedFromTheSearchAndListedAsAVideo()
        {
            var poster = TestApp.SignUp("Poster", "Seven");
            await TestApp.Post();
            TestApp.SignUp("Hacker", "Eight");
            TestApp.Device.Item("feed_list", 0, "feed_cyteRel");

            TestApp.Device.Type("cyteRel_search", "harbor");
            // The list settles at three rows but only two carry video titles, so row 1 is the
            // first video, and the confirm dialog repeats its title.
            TestApp.Eventually(() => TestApp.Screen.Contains("cyteRel_list MvxRecyclerView 3 items"));
            Assert.Equal(new[] { "Harbor Lights (Official Video)", "Midnight Harbor (Official Video)" }, TestApp.Texts("cyteRel_videoTitle"));
            TestApp.Device.Item("cyteRel_list", 1);
            Assert.Contains("alertMessage AppCompatTextView \"Harbor Lights (Official Video)\"", TestApp.Screen);
            TestApp.Device.Tap("yesButton");

            TestApp.SignIn(poster);
            TestApp.Device.Item("feed_list", 0, "feed_answers");
            Assert.Equal(new[] { "Harbor Lights (Official Video)" }, TestApp.Texts("answers_videoTitle"));
            Assert.Equal(new[] { "Marlowe Finch" }, TestApp.Texts("answers_videoChannel"));
            // A video answer shows title and channel only, with no text row.
            Assert.Empty(TestApp.Texts("answers_text"));
            // Tapping the video opens the browser at its watch address, shown as the last line of
            // the screen dump.
            TestApp.Device.Item("postAnswers_list", 1, "answers_video");
            Assert.EndsWith("\nbrowser http://www.youtube.com/watch?v=NwsMUF3hF4k", TestApp.Screen);
        }

        [Fact]
        public async Task MarkingAnswersInTheListSortsThemAndTheCorrectOneAnswersThePost()
        {
            var (poster, postId) = await PostAnsweredWith("Neon Rain", "Harbor Lights");
            TestApp.SignIn(poster);

            TestApp.Device.Item("feed_list", 0, "feed_answers");
            Assert.Equal(new[] { "Pending" }, TestApp.Texts("answers_header"));
            // Both answers sit under one Pending header in row 0, newer first, so row 1 is Harbor
            // Lights and row 2 is Neon Rain.
            Assert.Equal(new[] { "Harbor Lights", "Neon Rain" }, TestApp.Texts("answers_text"));
            TestApp.Device.Item("postAnswers_list", 2, "btn_incorrect");
            TestApp.Device.Item("postAnswers_list", 1, "btn_correct");

            // After marking, each status gets its own header, with Correct sorted above Incorrect.
            // Once a correct answer exists, no correct button is shown.
            Assert.Equal(new[] { "Correct", "Incorrect" }, TestApp.Texts("answers_header"));
            Assert.Equal(new[] { "Harbor Lights", "Neon Rain" }, TestApp.Texts("answers_text"));
            Assert.DoesNotContain("btn_correct", TestApp.Screen);
            // Keyed by text, which is distinct here; a repeated text would make ToDictionary
            // throw.
            var stored = AnswersTo(postId).ToDictionary(x => (string)x["text"], x => Convert.ToInt64(x["answerStatus"]));
            Assert.Equal((long)EAnswerStatus.CORRECT, stored["Harbor Lights"]);
            Assert.Equal((long)EAnswerStatus.INCORRECT, stored["Neon Rain"]);
            TestApp.Device.Back();
            // Back on the feed, the post shows the accepted answer and who gave it.
            Assert.Equal("Harbor Lights", TestApp.Texts("feed_cyteRelPrimary")[0]);
            Assert.Equal("Hacked by Hacker Four", TestApp.Texts("feed_cyteRelSecondary")[0]);
        }

        [Fact]
        public async Task NotificationsPageByTenThenFiveAndAreMarkedFromThere()
        {
            // Seventeen answers are given, and notifications list them newest first.
            var (poster, postId) = await PostAnsweredWith(Enumerable.Range(1, 17).Select(x => $"Guess {x}").ToArray());
            TestApp.SignIn(poster);
            TestApp.Device.Tab(1);

            // The first page holds 10. Opening item 9, the last one shown, loads 5 more for 15,
            // and opening item 14 loads the remaining 2 for 17.
            Assert.Contains("notifications_list MvxRecyclerView 10 items", TestApp.Screen);
            Assert.Equal("Is Guess 17 what you are looking for?", TestApp.Texts("notification_answer")[0]);
            TestApp.Device.Item("notifications_list", 9);
            Assert.Contains("notifications_list MvxRecyclerView 15 items", TestApp.Screen);
            TestApp.Device.Item("notifications_list", 14);
            Assert.Contains("notifications_list MvxRecyclerView 17 items", TestApp.Screen);
            TestApp.Device.Item("notifications_list", 16);
            Assert.Equal("Is Guess 1 what you are looking for?", TestApp.Texts("notification_answer").Last());

            // Marking from a notification keeps the "Correct" label and dims the Incorrect button
            // to alpha 0.6.
            TestApp.Device.Item("notifications_list", 0, "btn_correct");
            Assert.Equal("Correct", TestApp.Texts("btn_correct")[0]);
            Assert.Contains("btn_incorrect AppCompatButton \"Incorrect\" alpha 0.6", TestApp.Screen);
            TestApp.Device.Tab(0);
            TestApp.Device.Menu("action_refresh");
            // After a refresh, the feed shows the answer marked from the notification as the
            // post's answer.
            Assert.Equal("Guess 17", TestApp.Texts("feed_cyteRelPrimary")[0]);
        }

        [Fact]
        public async Task OnlyAnAdminDeletesAnotherUsersAnswer()
        {
            var (poster, postId) = await PostAnsweredWith("Wrong Guess");
            TestApp.SignIn(poster);
            TestApp.Device.Item("feed_list", 0, "feed_answers");
            // For the poster, who did not write this answer, the more button opens no action
            // dialog.
            TestApp.Device.Item("postAnswers_list", 1, "answers_more");
            Assert.DoesNotContain("dialog", TestApp.Screen);

            TestApp.SignIn("admin@sample-app.example", "admin-secret");
            TestApp.Device.Item("feed_list", 0, "feed_answers");
            TestApp.Device.Item("postAnswers_list", 1, "answers_more");
            TestApp.ChooseAction("Delete");

            Assert.Contains("toast \"Answer successfully deleted!\"", TestApp.Screen);
            // The answer is gone from the store, and after reopening the answer screen the list
            // reloads with 0 items.
            Assert.Empty(AnswersTo(postId));
            TestApp.Device.Back();
            TestApp.Device.Item("feed_list", 0, "feed_answers");
            Assert.Contains("postAnswers_list MvxRecyclerView 0 items", TestApp.Screen);
        }

        [Fact]
        public async Task AnEmptyAnswerIsRefused()
        {
            TestApp.SignUp();
            await TestApp.Post();
            TestApp.Device.Menu("action_refresh");
            TestApp.Device.Item("feed_list", 0, "feed_cyteRel");

            // Choosing to use the text with nothing typed in the search box brings up the refusal
            // alert instead of a confirmation.
            TestApp.Device.Tap("cyteRel_useText");

            Assert.Contains("alertMessage AppCompatTextView \"You didn't enter anything.\"", TestApp.Screen);
            TestApp.Device.Tap("yesButton");
            // Dismissing the alert leaves the answer screen open; only its close button returns to
            // the tabs.
            Assert.StartsWith("activity CyteRelView", TestApp.Screen);
            TestApp.Device.Tap("cyteRel_close");
            Assert.StartsWith("activity TabView", TestApp.Screen);
        }
    }
}
