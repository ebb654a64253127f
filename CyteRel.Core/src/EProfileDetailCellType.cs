/*
 * Cell kinds for profile details: a default cell, or an answer cell shown as text or YouTube.
 */
namespace CyteRel.Core
{
    public enum EProfileDetailCellType
    {
        DEFAULT, ANSWER_TEXT, ANSWER_YOUTUBE
    }
}
