// Stand-in for MvvmCross 7 (MvvmCross.ViewModels): string key/value bundles carried with a navigation.
using System.Collections.Generic;

namespace MvvmCross.ViewModels
{
    public interface IMvxBundle
    {
        IDictionary<string, string> Data { get; }
    }

    public class MvxBundle : IMvxBundle
    {
        public MvxBundle(IDictionary<string, string> data = null)
        {
            Data = data == null ? new Dictionary<string, string>() : new Dictionary<string, string>(data);
        }

        public IDictionary<string, string> Data { get; }
    }
}
