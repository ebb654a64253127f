/*
 * Checks the profile tab's four lists with two users. Profile Five posts twelve videos, then Other
 * Six posts Answered and then Liked. Profile Five, signed in again, likes and favourites Liked and
 * answers Answered with "Velvet Morning". The counts and each list are then checked against those
 * actions. My Posts loads ten rows first and the last two once row 9 is reached.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace CyteRel.Tests
{
    public class ProfileTests
    {
        [Fact]
        public async Task TheFourListsShowTheUsersPostsFavouritesAnswersAndLikesByPage()
        {
            var email = TestApp.SignUp("Profile", "Five");
            for (var i = 0; i < 12; i++)
                await TestApp.Post($"Own {i}");
            TestApp.SignUp("Other", "Six");
            await TestApp.Post("Answered");
            await TestApp.Post("Liked");
            TestApp.SignIn(email);
            TestApp.Device.Item("feed_list", 0, "feed_like");
            TestApp.Device.Item("feed_list", 0, "feed_favorite");
            // Row 1 is Answered because Liked was posted after it; the typed search text is taken
            // as the answer.
            TestApp.Device.Item("feed_list", 1, "feed_cyteRel");
            TestApp.Device.Type("cyteRel_search", "Velvet Morning");
            TestApp.Device.Tap("cyteRel_useText");
            TestApp.Device.Tap("yesButton");

            TestApp.Device.Tab(3);
            Assert.Equal("Profile Five", TestApp.Texts("profile_name").Single());
            Assert.Equal(new[] { "My Posts", "My Favorites", "My Answers", "My Likes" }, TestApp.Texts("profileCell_title"));
            // Counts follow the title order: twelve posts, one favourite, one answer, one like.
            Assert.Equal(new[] { "12", "1", "1", "1" }, TestApp.Texts("profileCell_count"));

            TestApp.Device.Item("profile_list", 0);
            Assert.Contains("profileDetailList_list MvxRecyclerView 10 items", TestApp.Screen);
            Assert.Equal(new[] { "Own 11", "Own 10", "Own 9", "Own 8", "Own 7" }, TestApp.Texts("profileDetail_artist"));
            TestApp.Device.Item("profileDetailList_list", 9);
            Assert.Contains("profileDetailList_list MvxRecyclerView 12 items", TestApp.Screen);
            TestApp.Device.Back();

            foreach (var (row, artist) in new[] { (1, "Liked"), (2, "Answered"), (3, "Liked") })
            {
                TestApp.Device.Item("profile_list", row);
                Assert.Equal(new[] { artist }, TestApp.Texts("profileDetail_artist"));
                if (artist == "Answered")
                {
                    Assert.Equal(new[] { "Velvet Morning" }, TestApp.Texts("profileDetail_userAnswerText"));
                    // A fresh answer shows the status Pending.
                    Assert.Equal(new[] { "Pending" }, TestApp.Texts("profileDetail_status"));
                }
                TestApp.Device.Back();
            }
        }
    }
}
