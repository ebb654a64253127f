using Plugin.CloudFirestore.Attributes;

namespace CyteRel.Core.Models
{
    /// <summary>
    /// The users/{uid} document; its id is the account's uid.
    /// </summary>
    public class HTTUser : BaseModel
    {
        [Id] public string UserId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string DisplayName { get; set; }
        public string PhotoURL { get; set; }

        /// <summary>
        /// The picture picked on this device, uploaded on registration; never stored.
        /// </summary>
        [Ignored] public string ProfilePictureFilePath { get; set; }

        public bool IsPrivacyPolicyAccepted { get; set; }
        public bool IsTermsAndConditionsAccepted { get; set; }
        public bool IsAdmin { get; set; }

        public int FavoritesCount { get; set; }
        public int LikesCount { get; set; }
        public int PostsCount { get; set; }
        public int AnswersCount { get; set; }
    }
}
