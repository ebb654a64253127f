// Stand-in for MvvmCross 7 (MvvmCross.Commands): commands that run a task, optionally refusing to run twice at once.
using System;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Base;

namespace MvvmCross.Commands
{
    /// <summary>
    /// Unlike MvvmCross, this stub has no Cancel() and gives its delegates no CancellationToken, so
    /// a running command can only be waited for, not stopped.
    /// </summary>
    public abstract class MvxAsyncCommandBase : IMvxAsyncCommand
    {
        private readonly bool _allowConcurrentExecutions;
        private int _runningCount;

        protected MvxAsyncCommandBase(bool allowConcurrentExecutions)
        {
            _allowConcurrentExecutions = allowConcurrentExecutions;
        }

        public event EventHandler CanExecuteChanged;

        public bool IsRunning => Volatile.Read(ref _runningCount) > 0;

        public bool CanExecute()
        {
            return CanExecute(null);
        }

        public bool CanExecute(object parameter)
        {
            if (!_allowConcurrentExecutions && IsRunning)
                return false;
            return CanExecuteBody(parameter);
        }

        public void Execute()
        {
            Execute(null);
        }

        /// <summary>
        /// Starts the command without waiting; a failure surfaces on the caller's synchronization context when it
        /// has one (as from an async void handler), else it stays on the unobserved task.
        /// </summary>
        public void Execute(object parameter)
        {
            ExecuteAsync(parameter).SurfaceFailures();
        }

        /// <summary>
        /// Runs the command and completes when its task does; exceptions of the task are thrown here.
        /// </summary>
        public async Task ExecuteAsync(object parameter = null)
        {
            if (!CanExecuteBody(parameter))
                return;
            if (Interlocked.Increment(ref _runningCount) > 1 && !_allowConcurrentExecutions)
            {
                Interlocked.Decrement(ref _runningCount);
                return;
            }
            RaiseCanExecuteChanged();
            try
            {
                await ExecuteBody(parameter);
            }
            finally
            {
                Interlocked.Decrement(ref _runningCount);
                RaiseCanExecuteChanged();
            }
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        protected abstract bool CanExecuteBody(object parameter);

        protected abstract Task ExecuteBody(object parameter);
    }

    public class MvxAsyncCommand : MvxAsyncCommandBase
    {
        private readonly Func<Task> _execute;
        private readonly Func<bool> _canExecute;

        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        protected override bool CanExecuteBody(object parameter)
        {
            return _canExecute == null || _canExecute();
        }

        protected override Task ExecuteBody(object parameter)
        {
            return _execute() ?? Task.CompletedTask;
        }
    }

    public class MvxAsyncCommand<T> : MvxAsyncCommandBase
    {
        private readonly Func<T, Task> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxAsyncCommand(Func<T, Task> execute, Func<T, bool> canExecute = null, bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        protected override bool CanExecuteBody(object parameter)
        {
            return _canExecute == null || _canExecute(Cast(parameter));
        }

        protected override Task ExecuteBody(object parameter)
        {
            return _execute(Cast(parameter)) ?? Task.CompletedTask;
        }

        /// <summary>
        /// A plain cast, so a value of another type, such as a string for an int command, throws
        /// InvalidCastException here; MvvmCross converts it with MakeSafeValueCore.
        /// </summary>
        private static T Cast(object parameter)
        {
            return parameter == null ? default(T) : (T)parameter;
        }
    }
}
