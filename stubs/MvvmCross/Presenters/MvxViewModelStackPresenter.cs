// Stand-in for MvvmCross 7 (MvvmCross.Presenters): a view-less presenter that keeps the shown view models as a stack
// and runs their view lifecycle; the default until a platform presenter replaces it, and what core tests read.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;

namespace MvvmCross.Presenters
{
    public class MvxViewModelStackPresenter : IMvxViewPresenter
    {
        private const string KeyClearBackStack = "ClearBackStack";
        private const string ValueClearBackStack = "True";

        private readonly object _lock = new object();
        private readonly List<MvxViewModelInstanceRequest> _stack = new List<MvxViewModelInstanceRequest>();

        /// <summary>
        /// The shown view models, bottom first.
        /// </summary>
        public IReadOnlyList<IMvxViewModel> ViewModels
        {
            get
            {
                lock (_lock)
                {
                    return _stack.Select(r => r.ViewModelInstance).ToList();
                }
            }
        }

        /// <summary>
        /// The request each shown view model came with, in the same order as ViewModels.
        /// </summary>
        public IReadOnlyList<MvxViewModelRequest> Requests
        {
            get
            {
                lock (_lock)
                {
                    return _stack.ToList<MvxViewModelRequest>();
                }
            }
        }

        public IMvxViewModel Top
        {
            get
            {
                lock (_lock)
                {
                    return _stack.LastOrDefault()?.ViewModelInstance;
                }
            }
        }

        public virtual Task<bool> Show(MvxViewModelRequest request)
        {
            var instanceRequest = request as MvxViewModelInstanceRequest;
            var viewModel = instanceRequest?.ViewModelInstance;
            if (viewModel == null)
            {
                viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(request.ViewModelType);
                viewModel.Prepare();
                viewModel.InitializeTask = viewModel.Initialize();
                instanceRequest = new MvxViewModelInstanceRequest(viewModel)
                {
                    PresentationValues = request.PresentationValues,
                    ParameterValues = request.ParameterValues
                };
            }

            var clearBackStack = request.PresentationValues != null
                && request.PresentationValues.TryGetValue(KeyClearBackStack, out var value)
                && value == ValueClearBackStack;

            IMvxViewModel previousTop;
            List<IMvxViewModel> removed;
            lock (_lock)
            {
                previousTop = _stack.LastOrDefault()?.ViewModelInstance;
                removed = clearBackStack ? _stack.Select(r => r.ViewModelInstance).ToList() : new List<IMvxViewModel>();
                if (clearBackStack)
                    _stack.Clear();
                _stack.Add(instanceRequest);
            }

            if (previousTop != null)
            {
                previousTop.ViewDisappearing();
                previousTop.ViewDisappeared();
            }
            foreach (var gone in Enumerable.Reverse(removed))
                gone.ViewDestroy(true);

            viewModel.ViewCreated();
            viewModel.ViewAppearing();
            viewModel.ViewAppeared();
            return Task.FromResult(true);
        }

        /// <summary>
        /// Removes the view model; when it was on top it disappears first and the one below appears again.
        /// </summary>
        public virtual Task<bool> Close(IMvxViewModel viewModel)
        {
            bool wasTop;
            IMvxViewModel newTop;
            lock (_lock)
            {
                var index = _stack.FindIndex(r => ReferenceEquals(r.ViewModelInstance, viewModel));
                if (index < 0)
                    return Task.FromResult(false);
                wasTop = index == _stack.Count - 1;
                _stack.RemoveAt(index);
                newTop = _stack.LastOrDefault()?.ViewModelInstance;
            }

            if (wasTop)
            {
                viewModel.ViewDisappearing();
                viewModel.ViewDisappeared();
            }
            viewModel.ViewDestroy(true);

            if (wasTop && newTop != null)
            {
                newTop.ViewAppearing();
                newTop.ViewAppeared();
            }
            return Task.FromResult(true);
        }

        public virtual Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            return Task.FromResult(false);
        }
    }
}
