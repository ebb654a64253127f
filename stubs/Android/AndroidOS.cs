// Stand-in for Mono.Android (Android.OS): bundles and the device's shared storage, which is a folder of this machine.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public void PutString(string key, string value)
        {
            _values[key] = value;
        }

        public string GetString(string key)
        {
            return _values.TryGetValue(key, out var value) ? value as string : null;
        }

        public bool ContainsKey(string key)
        {
            return _values.ContainsKey(key);
        }
    }

    [Register("android/os/Environment", DoNotGenerateAcw = true)]
    public class Environment : Java.Lang.Object
    {
        public const string DirectoryDcim = "DCIM";
        public const string DirectoryMovies = "Movies";

        /// <summary>
        /// The device's shared storage: the folder CYTEREL_DEVICE_STORAGE names, else cyterel-device/sdcard in the
        /// temp folder.
        /// </summary>
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var root = System.Environment.GetEnvironmentVariable("CYTEREL_DEVICE_STORAGE");
                if (string.IsNullOrEmpty(root))
                {
                    root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cyterel-device", "sdcard");
                }
                return new Java.IO.File(root);
            }
        }

        [System.Obsolete("deprecated")]
        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            return new Java.IO.File(System.IO.Path.Combine(ExternalStorageDirectory.Path, type));
        }
    }
}
