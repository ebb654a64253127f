// Stand-in for CameraKit 0.13 (Wonderkiln.CameraKitLib): the device's camera. A capture writes an MP4 file with no
// frames whose headers give the recording's length and the picture size; stopping it hands the video to the
// callback and the listeners.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Wonderkiln.CameraKitLib
{
    [Register("com/wonderkiln/camerakit/CameraKitEvent", DoNotGenerateAcw = true)]
    public class CameraKitEvent : Java.Lang.Object
    {
    }

    [Register("com/wonderkiln/camerakit/CameraKitError", DoNotGenerateAcw = true)]
    public class CameraKitError : CameraKitEvent
    {
    }

    [Register("com/wonderkiln/camerakit/CameraKitImage", DoNotGenerateAcw = true)]
    public class CameraKitImage : CameraKitEvent
    {
    }

    [Register("com/wonderkiln/camerakit/CameraKitVideo", DoNotGenerateAcw = true)]
    public class CameraKitVideo : CameraKitEvent
    {
        public CameraKitVideo(Java.IO.File videoFile)
        {
            VideoFile = videoFile;
        }

        public Java.IO.File VideoFile { get; }
    }

    [Register("com/wonderkiln/camerakit/CameraKitEventListener")]
    public interface ICameraKitEventListener : IJavaObject
    {
        void OnError(CameraKitError error);

        void OnEvent(CameraKitEvent @event);

        void OnImage(CameraKitImage image);

        void OnVideo(CameraKitVideo video);
    }

    [Register("com/wonderkiln/camerakit/CameraKitEventCallback")]
    public interface ICameraKitEventCallback : IJavaObject
    {
        void Callback(Java.Lang.Object @event);
    }

    [Register("com/wonderkiln/camerakit/CameraView", DoNotGenerateAcw = true)]
    public class CameraView : Android.Widget.FrameLayout
    {
        public const int PictureWidth = 720;
        public const int PictureHeight = 1280;

        private readonly List<ICameraKitEventListener> _listeners = new List<ICameraKitEventListener>();
        private readonly Stopwatch _recording = new Stopwatch();
        private Java.IO.File _videoFile;
        private ICameraKitEventCallback _callback;

        public CameraView(Context context)
            : base(context)
        {
        }

        public CameraView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public bool IsRecording => _videoFile != null;

        public void AddCameraKitListener(ICameraKitEventListener listener)
        {
            _listeners.Add(listener);
        }

        /// <summary>
        /// Empty: nothing is opened, and CaptureVideo works without it, while CameraKit's start
        /// opens the camera and begins its preview.
        /// </summary>
        public void Start()
        {
        }

        /// <summary>
        /// Stopping the camera ends a recording, which is delivered as StopVideo does.
        /// </summary>
        public void Stop()
        {
            StopVideo();
        }

        public void CaptureVideo(Java.IO.File videoFile, ICameraKitEventCallback callback)
        {
            _videoFile = videoFile;
            _callback = callback;
            _recording.Restart();
        }

        /// <summary>
        /// Writes the recording's file, then tells the callback and each listener; nothing happens when not recording.
        /// </summary>
        public void StopVideo()
        {
            if (_videoFile == null)
            {
                return;
            }
            var file = _videoFile;
            var callback = _callback;
            _videoFile = null;
            _callback = null;
            _recording.Stop();
            WriteMp4(file.Path, _recording.ElapsedMilliseconds);

            var video = new CameraKitVideo(file);
            callback?.Callback(video);
            foreach (var listener in _listeners.ToArray())
            {
                listener.OnVideo(video);
            }
        }

        /// <summary>
        /// The file holds only an ftyp box and a moov box whose track has just a tkhd header, with
        /// no mdia or mdat box, where CameraKit records real encoded video.
        /// </summary>
        private static void WriteMp4(string path, long durationMs)
        {
            var movieHeader = new byte[100];
            Put(movieHeader, 12, 1000);
            Put(movieHeader, 16, (uint)durationMs);
            Put(movieHeader, 20, 0x00010000);
            movieHeader[24] = 1;
            Put(movieHeader, 96, 2);
            var trackHeader = new byte[84];
            Put(trackHeader, 0, 3);
            Put(trackHeader, 12, 1);
            Put(trackHeader, 20, (uint)durationMs);
            Put(trackHeader, 76, PictureWidth << 16);
            Put(trackHeader, 80, PictureHeight << 16);

            var directory = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(directory);
            using (var stream = File.Create(path))
            {
                var fileType = Encoding.ASCII.GetBytes("isom\0\0\0\0isommp41");
                WriteBox(stream, "ftyp", fileType);
                var track = Box("trak", Box("tkhd", trackHeader));
                WriteBox(stream, "moov", Concat(Box("mvhd", movieHeader), track));
            }
        }

        private static byte[] Box(string type, byte[] body)
        {
            using (var stream = new MemoryStream())
            {
                WriteBox(stream, type, body);
                return stream.ToArray();
            }
        }

        private static void WriteBox(Stream stream, string type, byte[] body)
        {
            var head = new byte[8];
            Put(head, 0, (uint)(body.Length + 8));
            Encoding.ASCII.GetBytes(type, 0, 4, head, 4);
            stream.Write(head, 0, 8);
            stream.Write(body, 0, body.Length);
        }

        private static byte[] Concat(byte[] first, byte[] second)
        {
            var all = new byte[first.Length + second.Length];
            first.CopyTo(all, 0);
            second.CopyTo(all, first.Length);
            return all;
        }

        private static void Put(byte[] buffer, int at, uint value)
        {
            buffer[at] = (byte)(value >> 24);
            buffer[at + 1] = (byte)(value >> 16);
            buffer[at + 2] = (byte)(value >> 8);
            buffer[at + 3] = (byte)value;
        }

        private static void Put(byte[] buffer, int at, int value)
        {
            Put(buffer, at, (uint)value);
        }
    }
}
