// Stand-in for MvvmCross 7 (MvvmCross.Presenters.Hints): base of hints that ask the presenter to change what is shown.
namespace MvvmCross.Presenters.Hints
{
    public abstract class MvxPresentationHint
    {
    }
}
