// Stand-in for MvvmCross 7 (MvvmCross.Navigation): builds view models by constructor injection, runs Prepare and
// Initialize, and shows or closes them through the IMvxViewPresenter registered in the container.
using System;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation
{
    public class MvxNavigationService : IMvxNavigationService
    {
        #region Navigate

        public Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel
        {
            return Navigate(typeof(TViewModel), presentationBundle, cancellationToken);
        }

        public Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter>
        {
            return Navigate(typeof(TViewModel), param, presentationBundle, cancellationToken);
        }

        public async Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModelResult<TResult>
        {
            var viewModel = (TViewModel)CreateViewModel(typeof(TViewModel));
            return await ShowForResult<TResult>(viewModel, null, presentationBundle, cancellationToken);
        }

        public async Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter, TResult>
        {
            var viewModel = (TViewModel)CreateViewModel(typeof(TViewModel));
            return await ShowForResult<TResult>(viewModel, () => viewModel.Prepare(param), presentationBundle, cancellationToken);
        }

        public async Task<bool> Navigate(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
        {
            var viewModel = CreateViewModel(viewModelType);
            return await PrepareAndShow(viewModel, null, presentationBundle);
        }

        public async Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
        {
            var viewModel = CreateViewModel(viewModelType);
            if (!(viewModel is IMvxViewModel<TParameter> withParameter))
                throw new InvalidOperationException($"{viewModelType.FullName} does not take a parameter of type {typeof(TParameter).FullName}.");
            return await PrepareAndShow(viewModel, () => withParameter.Prepare(param), presentationBundle);
        }

        #endregion

        #region Close and presentation

        public Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default)
        {
            return Presenter.Close(viewModel);
        }

        /// <summary>
        /// Hands the result to the waiting navigation first, then closes the view model.
        /// </summary>
        public Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default)
        {
            // Sets the result before closing, whatever the presenter answers; MvvmCross closes
            // first and hands the result over only when the close succeeded.
            viewModel.CloseCompletionSource?.TrySetResult(result);
            return Close((IMvxViewModel)viewModel, cancellationToken);
        }

        public Task<bool> ChangePresentation(MvxPresentationHint hint, CancellationToken cancellationToken = default)
        {
            return Presenter.ChangePresentation(hint);
        }

        #endregion

        #region Steps

        protected IMvxViewPresenter Presenter => Mvx.IoCProvider.Resolve<IMvxViewPresenter>();

        protected virtual IMvxViewModel CreateViewModel(Type viewModelType)
        {
            if (!typeof(IMvxViewModel).IsAssignableFrom(viewModelType))
                throw new InvalidOperationException($"{viewModelType.FullName} is not a view model.");
            return (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(viewModelType);
        }

        /// <summary>
        /// Prepare, Prepare(parameter), start Initialize, show, then wait for Initialize.
        /// </summary>
        protected virtual async Task<bool> PrepareAndShow(IMvxViewModel viewModel, Action prepareWithParameter, IMvxBundle presentationBundle)
        {
            viewModel.Prepare();
            prepareWithParameter?.Invoke();
            viewModel.InitializeTask = viewModel.Initialize() ?? Task.CompletedTask;

            var request = new MvxViewModelInstanceRequest(viewModel)
            {
                PresentationValues = presentationBundle?.Data
            };
            var shown = await Presenter.Show(request);
            // Waits for Initialize and rethrows its failure to the navigating caller; MvvmCross
            // wraps Initialize in an MvxNotifyTask and returns once the view is shown.
            await viewModel.InitializeTask;
            return shown;
        }

        private async Task<TResult> ShowForResult<TResult>(IMvxViewModelResult<TResult> viewModel, Action prepareWithParameter, IMvxBundle presentationBundle, CancellationToken cancellationToken)
        {
            var closeCompletion = new TaskCompletionSource<object>();
            viewModel.CloseCompletionSource = closeCompletion;
            using (cancellationToken.Register(() => closeCompletion.TrySetCanceled()))
            {
                await PrepareAndShow(viewModel, prepareWithParameter, presentationBundle);
                try
                {
                    return await closeCompletion.Task is TResult result ? result : default(TResult);
                }
                catch (OperationCanceledException)
                {
                    return default(TResult);
                }
            }
        }

        #endregion
    }
}
