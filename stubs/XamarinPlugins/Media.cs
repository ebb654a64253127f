// Stand-in for Xam.Plugin.Media (CrossMedia): the photo and video pickers are answered with a file that whoever plays the user names.
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public class MediaFile
    {
        public string Path { get; }

        public MediaFile(string path)
        {
            Path = path;
        }
    }

    public class StoreCameraMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
    }

    public interface IMedia
    {
        Task<bool> Initialize();
        bool IsCameraAvailable { get; }
        bool IsTakePhotoSupported { get; }
        bool IsPickPhotoSupported { get; }
        bool IsPickVideoSupported { get; }
        Task<MediaFile> PickPhotoAsync();
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
        Task<MediaFile> PickVideoAsync();
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static MediaImplementation Current { get; } = new MediaImplementation();
    }

    /// <summary>
    /// A pick waits for the user's answer: Answer(path) completes the pending pick, or the next one when none is
    /// pending; Answer(null) cancels.
    /// </summary>
    public class MediaImplementation : IMedia
    {
        readonly Queue<string> _answers = new Queue<string>();
        TaskCompletionSource<MediaFile> _pending;

        /// <summary>
        /// These flags are always true here; the plugin reports what the device supports.
        /// </summary>
        public bool IsCameraAvailable => true;
        public bool IsTakePhotoSupported => true;
        public bool IsPickPhotoSupported => true;
        public bool IsPickVideoSupported => true;

        public Task<bool> Initialize() => Task.FromResult(true);

        public Task<MediaFile> PickPhotoAsync() => Pick();

        /// <summary>
        /// The options are ignored here; the plugin uses Directory and Name to place the saved
        /// photo.
        /// </summary>
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => Pick();

        public Task<MediaFile> PickVideoAsync() => Pick();

        public void Answer(string path)
        {
            TaskCompletionSource<MediaFile> pending;
            lock (_answers)
            {
                pending = _pending;
                _pending = null;
                if (pending == null)
                {
                    _answers.Enqueue(path);
                    return;
                }
            }
            pending.SetResult(path == null ? null : new MediaFile(path));
        }

        Task<MediaFile> Pick()
        {
            lock (_answers)
            {
                if (_answers.Count > 0)
                {
                    var path = _answers.Dequeue();
                    return Task.FromResult(path == null ? null : new MediaFile(path));
                }
                _pending?.TrySetResult(null);
                _pending = new TaskCompletionSource<MediaFile>();
                return _pending.Task;
            }
        }
    }
}
