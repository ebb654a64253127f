/*
 * Status type returned by IMediaService.CompressVideo. Unknown is zero.
 */
namespace CyteRel.Core
{
    public enum EVideoCompressionStatus
    {
        Unknown,
        Started,
        Completed,
        Failed
    }
}
