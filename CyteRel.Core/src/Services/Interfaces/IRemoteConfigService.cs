/*
 * Declares a fetch-and-activate step and a way to read double values by string key.
 */
using System.Threading.Tasks;

namespace CyteRel.Core.Services.Interfaces
{
    public interface IRemoteConfigService
    {
        Task FetchAndActivateRemoteConfig();

        double GetDouble(string key);
    }
}
