/*
 * A bare MvxViewModel subclass with no state, commands or behavior.
 */
using MvvmCross.ViewModels;

namespace CyteRel.Core.ViewModels.Tabs
{
    public class RecordTabViewModel : MvxViewModel
    {
        public RecordTabViewModel() { }
    }
}
