using Plugin.CloudFirestore.Attributes;

namespace CyteRel.Core.Models
{
    /// <summary>
    /// The short form of a user embedded in posts and notifications; queries filter on poster.userID.
    /// </summary>
    public class HTTSimpleUser
    {
        [MapTo("userID")] public string UserId { get; set; }
        public string DisplayName { get; set; }
        public string PhotoURL { get; set; }
    }
}
