/*
 * Media helpers: mute state, duration and thumbnail reads from a file path, video compression and
 * saving to the gallery.
 */
using System;
using System.Threading.Tasks;

namespace CyteRel.Core.Services.Interfaces
{
    public interface IMediaService
    {
        /// <summary>
        /// Read-only here; ToggleIsMuted is the only way the interface offers to change it.
        /// </summary>
        bool IsMuted { get; }

        void ToggleIsMuted();

        TimeSpan GetMediaDurationByPath(string mediaFilePath);

        (byte[] thumbnailByteArray, int width, int height) GetThumbnailByPath(string path);

        Task<EVideoCompressionStatus> CompressVideo(string path, string outputUrl);
        Task<bool> SaveVideoToGallery(string path);
    }
}
