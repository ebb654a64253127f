/*
 * Fetches Firebase Remote Config values, activates them, and reads numeric values by key from the
 * shared Firebase instance.
 */
using System.Threading.Tasks;
using CyteRel.Core.Services.Interfaces;
using Firebase.RemoteConfig;

namespace CyteRel.Droid.Services
{
    public class RemoteConfigService : IRemoteConfigService
    {
        /// <summary>
        /// Cache expiration in seconds. 3600 means a fetch within an hour of the last one reuses
        /// cached values.
        /// </summary>
        private const int FetchInterval = 3600;

        public async Task FetchAndActivateRemoteConfig()
        {
            await FirebaseRemoteConfig.Instance.FetchAsync(FetchInterval);
            // Fetched values become visible to GetDouble only after they are activated.
            FirebaseRemoteConfig.Instance.ActivateFetched();
        }

        public double GetDouble(string key)
        {
            return FirebaseRemoteConfig.Instance.GetDouble(key);
        }
    }
}
