// Stand-in for Xam.Plugin.Connectivity (CrossConnectivity): the device stand-in is online unless told otherwise.
namespace Plugin.Connectivity.Abstractions
{
    public interface IConnectivity
    {
        bool IsConnected { get; }
    }
}

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static ConnectivityImplementation Current { get; } = new ConnectivityImplementation();
    }

    public class ConnectivityImplementation : Abstractions.IConnectivity
    {
        public bool IsConnected { get; set; } = true;
    }
}
