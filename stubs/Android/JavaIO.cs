// Stand-in for Mono.Android (Java.IO.File): a path on the device stand-in's storage, which is a folder of this machine.
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public class File : Java.Lang.Object
    {
        public File(string pathname)
        {
            Path = pathname;
        }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public string Name => System.IO.Path.GetFileName(Path);

        public bool IsDirectory => System.IO.Directory.Exists(Path);

        public bool Exists()
        {
            return System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);
        }

        /// <summary>
        /// Makes the folder and its parents; false when it was there already or cannot be made, as in Java.
        /// </summary>
        public bool Mkdirs()
        {
            if (Exists())
            {
                return false;
            }
            try
            {
                System.IO.Directory.CreateDirectory(Path);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public bool CanWrite()
        {
            if (!Exists())
            {
                return false;
            }
            var attributes = System.IO.File.GetAttributes(Path);
            return (attributes & System.IO.FileAttributes.ReadOnly) == 0;
        }

        public override string ToString()
        {
            return Path;
        }
    }
}
