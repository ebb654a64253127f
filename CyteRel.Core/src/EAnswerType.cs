/*
 * Lists two answer kinds. TEXT is pinned to one, so the zero value matches no named member.
 */
using System.ComponentModel;

namespace CyteRel.Core
{
    public enum EAnswerType
    {
        [Description("Text")]
        TEXT = 1,
        [Description("YouTube")]
        YOUTUBE
    }
}
