// Stand-in for Plugin.FirebaseStorage: files kept in a local folder (CYTEREL_STORAGE_DIR, default a temp folder) with file:// download URLs.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.FirebaseStorage
{
    public interface IFirebaseStorage
    {
        IStorage Instance { get; }
    }

    public static class CrossFirebaseStorage
    {
        private static readonly Lazy<IFirebaseStorage> _current = new Lazy<IFirebaseStorage>(() => new FirebaseStoragePlugin());

        public static IFirebaseStorage Current => _current.Value;

        private sealed class FirebaseStoragePlugin : IFirebaseStorage
        {
            public IStorage Instance { get; } = new LocalStorage();
        }
    }

    public interface IStorage
    {
        IStorageReference RootReference { get; }
    }

    public interface IStorageReference
    {
        string Name { get; }
        string FullPath { get; }
        IStorageReference GetChild(string path);
        Task<IStorageReference> PutFileAsync(string filePath, MetadataChange metadata = null);
        Task<IStorageReference> PutBytesAsync(byte[] bytes, MetadataChange metadata = null);
        Task<Uri> GetDownloadUrlAsync();
    }

    public class MetadataChange
    {
        public string ContentType { get; set; }
    }

    public class FirebaseStorageException : Exception
    {
        public FirebaseStorageException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }

    internal sealed class LocalStorage : IStorage
    {
        public IStorageReference RootReference { get; } = new LocalStorageReference(string.Empty);
    }

    /// <summary>
    /// An object path ("videos/x_video.mp4") maps to the same relative path under the storage folder, which is read
    /// from CYTEREL_STORAGE_DIR at each call.
    /// </summary>
    internal sealed class LocalStorageReference : IStorageReference
    {
        internal LocalStorageReference(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
        public string Name => FullPath.Substring(FullPath.LastIndexOf('/') + 1);

        private static string Folder
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable("CYTEREL_STORAGE_DIR");
                return string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "cyterel-storage") : folder;
            }
        }

        private string LocalPath => Path.Combine(new[] { Folder }.Concat(FullPath.Split('/')).ToArray());

        public IStorageReference GetChild(string path)
        {
            var parts = FullPath.Split('/').Concat(path.Split('/')).Where(x => x.Length > 0);
            return new LocalStorageReference(string.Join("/", parts));
        }

        /// <summary>
        /// The metadata argument is ignored here, so no content type is kept with the file, while
        /// Firebase Storage stores the given content type with the uploaded object.
        /// </summary>
        public Task<IStorageReference> PutFileAsync(string filePath, MetadataChange metadata = null)
        {
            return Write(() => File.Copy(filePath, LocalPath, true));
        }

        public Task<IStorageReference> PutBytesAsync(byte[] bytes, MetadataChange metadata = null)
        {
            return Write(() => File.WriteAllBytes(LocalPath, bytes));
        }

        public Task<Uri> GetDownloadUrlAsync()
        {
            if (!File.Exists(LocalPath))
            {
                return Task.FromException<Uri>(new FirebaseStorageException($"Object not found: {FullPath}"));
            }
            return Task.FromResult(new Uri(LocalPath));
        }

        /// <summary>
        /// The copy or write runs at once, so the returned task has already finished, whereas the
        /// plugin uploads over the network and completes the task later.
        /// </summary>
        private Task<IStorageReference> Write(Action write)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(LocalPath));
                write();
                return Task.FromResult<IStorageReference>(this);
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException || exception is ArgumentException)
            {
                return Task.FromException<IStorageReference>(new FirebaseStorageException($"Upload to {FullPath} failed: {exception.Message}", exception));
            }
        }
    }
}
