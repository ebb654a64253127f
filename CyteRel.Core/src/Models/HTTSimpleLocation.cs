/*
 * Location reference kept in video info; DocId takes the document's id.
 */
using Plugin.CloudFirestore.Attributes;

namespace CyteRel.Core.Models
{
    public class HTTSimpleLocation : BaseModel
    {
        [Id] public string DocId { get; set; }
        public string Name { get; set; }
    }
}
