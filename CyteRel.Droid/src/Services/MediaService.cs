/*
 * Provides Android media helpers: a mute flag, a video's duration, a PNG thumbnail with its size,
 * and a copy into the public DCIM folder. Toggling mute publishes a SoundToggledMessage through
 * the MvvmCross messenger, so other parts of the app learn of the change without holding a
 * reference to this service. The thumbnail method decodes its own PNG bytes again through
 * GetImageSizeFromByteArray to report the width and height. Video compression is not done here and
 * throws.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using CyteRel.Core;
using CyteRel.Core.Messages;
using CyteRel.Core.Services.Interfaces;
using Android.Graphics;
using Android.Media;
using MvvmCross;
using MvvmCross.Plugin.Messenger;

namespace CyteRel.Droid.Services
{
    public class MediaService : IMediaService
    {
        /// <summary>
        /// Resolved when the object is constructed, so the messenger must already be registered in
        /// IoC before this service is created.
        /// </summary>
        private readonly IMvxMessenger _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();

        /// <summary>
        /// A new instance starts muted.
        /// </summary>
        public bool IsMuted { get; private set; } = true;

        public void ToggleIsMuted()
        {
            IsMuted = !IsMuted;
            _messenger.Publish(new SoundToggledMessage(this));
        }

        public TimeSpan GetMediaDurationByPath(string mediaFilePath)
        {
            var mediaMetadataRetriever = new MediaMetadataRetriever();
            mediaMetadataRetriever.SetDataSource(mediaFilePath);
            // The duration metadata is a string of milliseconds, so "61500" becomes a TimeSpan of
            // 61.5 seconds.
            var timeInMilliseconds = Java.Lang.Long.ParseLong(
                mediaMetadataRetriever.ExtractMetadata(MetadataKey.Duration));
            mediaMetadataRetriever.Release();
            return TimeSpan.FromMilliseconds(timeInMilliseconds);
        }

        public (byte[] thumbnailByteArray, int width, int height) GetThumbnailByPath(string path)
        {
            var mediaMetadataRetriever = new MediaMetadataRetriever();
            mediaMetadataRetriever.SetDataSource(path);
            byte[] imageData;
            int imageWidth;
            int imageHeight;

            using (var stream = new MemoryStream())
            {
                // GetFrameAtTime takes microseconds, so 1000 asks for the frame about one
                // millisecond in. PNG is lossless, so the quality argument of 0 has no effect.
                mediaMetadataRetriever.GetFrameAtTime(1000).Compress(Bitmap.CompressFormat.Png, 0, stream);
                imageData = stream.ToArray();
                (imageWidth, imageHeight) = GetImageSizeFromByteArray(imageData);
            }

            mediaMetadataRetriever.Release();
            return (imageData, imageWidth, imageHeight);
        }

        public (int Width, int Height) GetImageSizeFromByteArray(byte[] array)
        {
            var bitmap = BitmapFactory.DecodeByteArray(array, 0, array.Length);
            
            return (bitmap.Width, bitmap.Height);
        }

        public async Task<EVideoCompressionStatus> CompressVideo(string path, string outputUrl)
        {
            throw new Exception("Compression not supported. Only on activity level");
        }

        /// <summary>
        /// Saves a copy where the recordings are kept: the public DCIM folder, named by the time as they are.
        /// </summary>
        public async Task<bool> SaveVideoToGallery(string path)
        {
            var gallery = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDcim);
            try
            {
                gallery.Mkdirs();
                // Tick counts give each copy its own file name. If a file with that name already
                // exists, File.Copy throws an IOException and the method returns false.
                File.Copy(path, Path.Combine(gallery.AbsolutePath, $"{DateTime.Now.Ticks}.mp4"));
                return true;
            }
            catch (IOException)
            {
                // Only IOException is caught; any other exception reaches the caller.
                return false;
            }
        }
    }
}
