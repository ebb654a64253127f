// Stand-in for MvvmCross 7 (MvvmCross.Commands): command interfaces on top of ICommand.
using System.Threading.Tasks;
using System.Windows.Input;

namespace MvvmCross.Commands
{
    public interface IMvxCommand : ICommand
    {
        void RaiseCanExecuteChanged();

        void Execute();

        bool CanExecute();
    }

    public interface IMvxAsyncCommand : IMvxCommand
    {
        bool IsRunning { get; }

        Task ExecuteAsync(object parameter = null);
    }
}
