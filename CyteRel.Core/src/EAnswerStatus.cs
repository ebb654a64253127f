/*
 * Holds an answer's review state. UNKNOWN is zero, so unset fields read as UNKNOWN; PENDING,
 * CORRECT and INCORRECT follow.
 */
namespace CyteRel.Core
{
    public enum EAnswerStatus
    {
        UNKNOWN, PENDING, CORRECT, INCORRECT
    }
}
