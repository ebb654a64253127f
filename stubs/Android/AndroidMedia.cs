// Stand-in for Mono.Android (Android.Media): the media scanner, player settings, recorder settings and a metadata
// reader of MP4 files (the container's movie and track headers: duration and picture size).
using System;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Media
{
    public enum MetadataKey
    {
        Duration = 9,
        VideoWidth = 18,
        VideoHeight = 19
    }

    public enum VideoScalingMode
    {
        ScaleToFit = 1,
        ScaleToFitWithCropping = 2
    }

    public enum AudioSource
    {
        Mic = 1
    }

    public enum VideoSource
    {
        Surface = 2
    }

    public enum OutputFormat
    {
        Mpeg4 = 2
    }

    public enum VideoEncoder
    {
        H264 = 2
    }

    public enum AudioEncoder
    {
        Aac = 3
    }

    [Register("android/media/MediaScannerConnection", DoNotGenerateAcw = true)]
    public class MediaScannerConnection : Java.Lang.Object
    {
        /// <summary>
        /// The device's gallery has nothing to index: each path is reported scanned at once.
        /// </summary>
        public static void ScanFile(Context context, string[] paths, string[] mimeTypes, IOnScanCompletedListener callback)
        {
            foreach (var path in paths)
            {
                // Runs the callback at once on the caller's thread with a file Uri and ignores the
                // MIME types; Android scans in the background and passes a content Uri, or null on
                // failure.
                callback?.OnScanCompleted(path, Android.Net.Uri.FromFile(new Java.IO.File(path)));
            }
        }

        [Register("android/media/MediaScannerConnection$OnScanCompletedListener")]
        public interface IOnScanCompletedListener : IJavaObject
        {
            void OnScanCompleted(string path, Android.Net.Uri uri);
        }
    }

    /// <summary>
    /// This stub has no playback; Android's MediaPlayer also has SetDataSource, Prepare and Start.
    /// </summary>
    [Register("android/media/MediaPlayer", DoNotGenerateAcw = true)]
    public class MediaPlayer : Java.Lang.Object
    {
        public bool Looping { get; set; }

        public VideoScalingMode VideoScalingMode { get; private set; }

        public bool ScreenOnWhilePlaying { get; private set; }

        public void SetVideoScalingMode(VideoScalingMode mode)
        {
            VideoScalingMode = mode;
        }

        public void SetScreenOnWhilePlaying(bool screenOn)
        {
            ScreenOnWhilePlaying = screenOn;
        }

        [Register("android/media/MediaPlayer$OnPreparedListener")]
        public interface IOnPreparedListener : IJavaObject
        {
            void OnPrepared(MediaPlayer mp);
        }
    }

    /// <summary>
    /// Keeps its settings; the device's camera records through CameraKit, not through this recorder.
    /// </summary>
    [Register("android/media/MediaRecorder", DoNotGenerateAcw = true)]
    public class MediaRecorder : Java.Lang.Object
    {
        public AudioSource AudioSource { get; private set; }

        public VideoSource VideoSource { get; private set; }

        public OutputFormat OutputFormat { get; private set; }

        public int VideoEncodingBitRate { get; private set; }

        public int VideoFrameRate { get; private set; }

        public VideoEncoder VideoEncoder { get; private set; }

        public AudioEncoder AudioEncoder { get; private set; }

        public int OrientationHint { get; private set; }

        public void SetAudioSource(AudioSource audioSource) => AudioSource = audioSource;

        public void SetVideoSource(VideoSource videoSource) => VideoSource = videoSource;

        /// <summary>
        /// This stub checks no call order, whereas Android throws IllegalStateException when the
        /// output format is set before a source is set or after Prepare.
        /// </summary>
        public void SetOutputFormat(OutputFormat outputFormat) => OutputFormat = outputFormat;

        public void SetVideoEncodingBitRate(int bitRate) => VideoEncodingBitRate = bitRate;

        public void SetVideoFrameRate(int rate) => VideoFrameRate = rate;

        public void SetVideoEncoder(VideoEncoder videoEncoder) => VideoEncoder = videoEncoder;

        public void SetAudioEncoder(AudioEncoder audioEncoder) => AudioEncoder = audioEncoder;

        /// <summary>
        /// This stub keeps any angle; Android throws IllegalArgumentException for anything but 0,
        /// 90, 180 or 270.
        /// </summary>
        public void SetOrientationHint(int degrees) => OrientationHint = degrees;
    }

    [Register("android/media/MediaMetadataRetriever", DoNotGenerateAcw = true)]
    public class MediaMetadataRetriever : Java.Lang.Object
    {
        private long? _durationMs;
        private int _width;
        private int _height;

        /// <summary>
        /// Reads the file's MP4 headers; a missing or unreadable file is an IllegalArgumentException, as in Android.
        /// </summary>
        public void SetDataSource(string path)
        {
            byte[] data;
            try
            {
                data = System.IO.File.ReadAllBytes(path);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                throw new Java.Lang.IllegalArgumentException(e.Message);
            }
            // This stub reads only MP4 boxes, so other containers that Android can open, such as
            // WebM, are refused here.
            if (!ReadBoxes(data, 0, data.Length))
            {
                throw new Java.Lang.IllegalArgumentException("setDataSource failed: not an MP4 file: " + path);
            }
        }

        /// <summary>
        /// The value as text, or null when the file does not have it.
        /// </summary>
        public string ExtractMetadata(MetadataKey keyCode)
        {
            switch (keyCode)
            {
                case MetadataKey.Duration:
                    return _durationMs?.ToString();
                case MetadataKey.VideoWidth:
                    return _width > 0 ? _width.ToString() : null;
                case MetadataKey.VideoHeight:
                    return _height > 0 ? _height.ToString() : null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// A frame the size of the video's picture (its pixels are blank); null for a file without a video track.
        /// </summary>
        public Bitmap GetFrameAtTime(long timeUs)
        {
            // The timeUs argument is ignored.
            return _width > 0 && _height > 0 ? Bitmap.CreateBitmap(_width, _height, Bitmap.Config.Argb8888) : null;
        }

        /// <summary>
        /// This is empty here; Android frees the retriever's native resources.
        /// </summary>
        public void Release()
        {
        }

        private bool ReadBoxes(byte[] data, int start, int end)
        {
            var found = false;
            var at = start;
            while (at + 8 <= end)
            {
                var size = (int)ReadUInt(data, at);
                var type = System.Text.Encoding.ASCII.GetString(data, at + 4, 4);
                if (size < 8 || at + size > end)
                {
                    break;
                }
                if (type == "moov" || type == "trak")
                {
                    found |= ReadBoxes(data, at + 8, at + size);
                }
                else if (type == "mvhd")
                {
                    var version = data[at + 8];
                    var timescale = ReadUInt(data, at + (version == 1 ? 28 : 20));
                    var duration = version == 1 ? (long)ReadUInt(data, at + 32) << 32 | ReadUInt(data, at + 36) : ReadUInt(data, at + 24);
                    _durationMs = timescale == 0 ? 0 : duration * 1000 / timescale;
                    found = true;
                }
                else if (type == "tkhd")
                {
                    var sizeAt = at + size - 8;
                    var width = (int)(ReadUInt(data, sizeAt) >> 16);
                    var height = (int)(ReadUInt(data, sizeAt + 4) >> 16);
                    if (width > 0 && height > 0)
                    {
                        _width = width;
                        _height = height;
                    }
                }
                at += size;
            }
            return found;
        }

        private static uint ReadUInt(byte[] data, int at)
        {
            return (uint)(data[at] << 24 | data[at + 1] << 16 | data[at + 2] << 8 | data[at + 3]);
        }
    }
}
