/*
 * Lists recording kinds. VIDEO, labelled by its Description, is the only member.
 */
using System.ComponentModel;

namespace CyteRel.Core
{
    public enum ERecordingType
    {
        [Description("Video")] VIDEO
    }
}
