// Stand-in for the Firebase common and Remote Config Android bindings (Firebase.FirebaseApp,
// Firebase.RemoteConfig): the app is kept once initialised; remote config has no server, so a fetch brings no values
// and every key reads as Remote Config's static default.
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;

namespace Firebase
{
    [Register("com/google/firebase/FirebaseApp", DoNotGenerateAcw = true)]
    public class FirebaseApp : Java.Lang.Object
    {
        public static FirebaseApp Instance { get; private set; }

        public Context ApplicationContext { get; private set; }

        public static FirebaseApp InitializeApp(Context context)
        {
            if (Instance == null)
            {
                Instance = new FirebaseApp { ApplicationContext = context.ApplicationContext };
            }
            return Instance;
        }
    }
}

namespace Firebase.RemoteConfig
{
    [Register("com/google/firebase/remoteconfig/FirebaseRemoteConfig", DoNotGenerateAcw = true)]
    public class FirebaseRemoteConfig : Java.Lang.Object
    {
        private readonly Dictionary<string, string> _activated = new Dictionary<string, string>();
        private Dictionary<string, string> _fetched;

        public static FirebaseRemoteConfig Instance { get; } = new FirebaseRemoteConfig();

        public Task FetchAsync(long cacheExpirationSeconds)
        {
            _fetched = new Dictionary<string, string>();
            return Task.CompletedTask;
        }

        /// <summary>
        /// True when there were fetched values to make active.
        /// </summary>
        public bool ActivateFetched()
        {
            if (_fetched == null)
            {
                return false;
            }
            foreach (var value in _fetched)
            {
                _activated[value.Key] = value.Value;
            }
            _fetched = null;
            return true;
        }

        /// <summary>
        /// 0 for a key with no active value.
        /// </summary>
        public double GetDouble(string key)
        {
            return _activated.TryGetValue(key, out var value) && double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var number) ? number : 0;
        }
    }
}
