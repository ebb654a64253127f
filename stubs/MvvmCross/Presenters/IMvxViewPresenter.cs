// Stand-in for MvvmCross 7 (MvvmCross.Presenters): the view side that navigation talks to.
using System.Threading.Tasks;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;

namespace MvvmCross.Presenters
{
    public interface IMvxViewPresenter
    {
        Task<bool> Show(MvxViewModelRequest request);

        Task<bool> Close(IMvxViewModel viewModel);

        Task<bool> ChangePresentation(MvxPresentationHint hint);
    }
}
