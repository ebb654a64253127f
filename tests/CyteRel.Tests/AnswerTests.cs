using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyteRel.Core;
using CyteRel.Core.ViewModels.Tabs;
using CyteRel.Core.ViewModels.Tabs.Feed.Cells;
using CyteRel.Core.ViewModels.Tabs.Feed.ViewModels;
using CyteRel.Core.ViewModels.Tabs.Notifications.Cells;
using Plugin.CloudFirestore;
using Xunit;

namespace CyteRel.Tests
{
    public class AnswerTests
    {
        /// <summary>
        /// A poster posts one video; another user answers it with each text; gives the poster's e-mail.
        /// </summary>
        private static async Task<string> PostAnsweredWith(params string[] answers)
        {
            var poster = await TestApp.SignUp("Poster", "Three");
            await TestApp.Post("Otis Crane");
            await TestApp.SignUp("Hacker", "Four");
            var cell = (await TestApp.Tab<FeedViewModel>()).Items[0];
            foreach (var text in answers)
            {
                cell.CommandCyteRel.Execute();
                var hack = TestApp.Top<CyteRelViewModel>();
                hack.TxtSearchQuery = text;
                hack.CommandUseSearchTerm.Execute();
                TestApp.Confirm();
                Assert.NotSame(hack, TestApp.Presenter.Top);
            }
            return poster;
        }

        private static IEnumerable<IDocumentSnapshot> AnswersTo(string postId)
            => CrossCloudFirestore.Current.Instance.GetCollection("answers").WhereEqualsTo("forPostId", postId).GetDocumentsAsync().Result.Documents;

        [Fact]
        public async Task ATextAnswerIsStoredPendingAndReachesThePoster()
        {
            var poster = await PostAnsweredWith("  Lighthouse Keeper ");

            await TestApp.SignIn(poster);
            var post = (await TestApp.Tab<FeedViewModel>()).Items[0].Post;
            var answer = Assert.Single(AnswersTo(post.DocId)).Data;
            Assert.Equal("Lighthouse Keeper", answer["text"]);
            Assert.Equal((long)EAnswerStatus.PENDING, Convert.ToInt64(answer["answerStatus"]));
            Assert.Equal(1, post.AnswersCount);
            var notification = Assert.IsType<NotificationsNewAnswerCell>(Assert.Single(TestApp.Presenter.ViewModels.OfType<NotificationsViewModel>().Last().Items));
            Assert.Equal("Hacker Four has given an answer on a post you made.", notification.LblActivityDescription);
            Assert.Equal("Is Lighthouse Keeper what you are looking for?", notification.LblAnswerDescription);
        }

        [Fact]
        public async Task MarkingAnswersInTheListSortsThemAndTheCorrectOneAnswersThePost()
        {
            var poster = await PostAnsweredWith("Neon Rain", "Harbor Lights");
            await TestApp.SignIn(poster);
            var feed = await TestApp.Tab<FeedViewModel>();

            feed.Items[0].CommandShowPostAnswers.Execute();
            var list = TestApp.Top<PostAnswersListViewModel>();
            Assert.Equal("Pending", Assert.IsType<PostAnswersListHeaderCell>(list.Items[0]).LblTitle);
            var answers = list.Items.OfType<PostAnswersListAnswerCell>().ToList();
            Assert.All(answers, x => Assert.True(x.ShowStatusButtons));
            await answers.Single(x => x.Answer.Text == "Neon Rain").CommandIncorrect.ExecuteAsync();
            await answers.Single(x => x.Answer.Text == "Harbor Lights").CommandCorrect.ExecuteAsync();

            Assert.Equal(new[] { "Correct", "Incorrect" }, list.Items.OfType<PostAnswersListHeaderCell>().Select(x => x.LblTitle));
            Assert.Equal("Harbor Lights", ((PostAnswersListAnswerCell)list.Items[1]).Answer.Text);
            Assert.All(answers, x => Assert.False(x.ShowStatusButtons));
            Assert.Equal("Harbor Lights", feed.Items[0].LblCyteRelPrimary);
            Assert.Equal("Hacked by Hacker Four", feed.Items[0].LblCyteRelSecondary);
            var stored = AnswersTo(feed.Items[0].Post.DocId).ToDictionary(x => (string)x.Data["text"], x => Convert.ToInt64(x.Data["answerStatus"]));
            Assert.Equal((long)EAnswerStatus.CORRECT, stored["Harbor Lights"]);
            Assert.Equal((long)EAnswerStatus.INCORRECT, stored["Neon Rain"]);
            await feed.CommandReloadItems.ExecuteAsync();
            Assert.True(feed.Items[0].Post.IsAnswered);
        }

        [Fact]
        public async Task NotificationsPageByTenThenFiveAndMarkFromThere()
        {
            var poster = await PostAnsweredWith(Enumerable.Range(1, 12).Select(x => $"Guess {x}").ToArray());
            await TestApp.SignIn(poster);
            var feed = await TestApp.Tab<FeedViewModel>();
            var notifications = TestApp.Presenter.ViewModels.OfType<NotificationsViewModel>().Last();

            Assert.Equal(Enumerable.Range(3, 10).Reverse().Select(x => $"Is Guess {x} what you are looking for?"),
                notifications.Items.Cast<NotificationsNewAnswerCell>().Select(x => x.LblAnswerDescription));
            notifications.LoadMore();
            Assert.Equal(12, notifications.Items.Count);
            Assert.False(notifications.IsNoNotificationsLabelVisible);

            var newest = (NotificationsNewAnswerCell)notifications.Items[0];
            await newest.CommandCorrect.ExecuteAsync();
            Assert.Equal((float)EAnswerStatus.CORRECT, newest.AnswerStatus);
            Assert.Equal("Guess 12", feed.Items[0].Post.Answer.AnswerText);
            await feed.CommandReloadItems.ExecuteAsync();
            Assert.Equal("Guess 12", feed.Items[0].LblCyteRelPrimary);
        }

        [Fact]
        public async Task AnEmptyAnswerIsRefused()
        {
            await TestApp.SignUp();
            await TestApp.Post();
            var cell = (await TestApp.Tab<FeedViewModel>()).Items[0];
            cell.CommandCyteRel.Execute();
            var hack = TestApp.Top<CyteRelViewModel>();

            hack.CommandUseSearchTerm.Execute();

            Assert.Equal("You didn't enter anything.", TestApp.LastDialog<Acr.UserDialogs.AlertConfig>().Message);
            Assert.Same(hack, TestApp.Presenter.Top);
            Assert.Empty(AnswersTo(cell.Post.DocId));
        }
    }
}
