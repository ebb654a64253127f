/*
 * Names the four profile detail lists: answers, favorites, likes and posts.
 */
namespace CyteRel.Core.ViewModels.Tabs.Profile.ViewModels
{
    public enum ProfileDetailChild
    {
        Answers,
        Favorites,
        Likes,
        Posts
    }
}
