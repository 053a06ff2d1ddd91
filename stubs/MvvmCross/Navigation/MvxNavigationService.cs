/*
 * Stand-in of MvvmCross written for this project: navigation between view models. Navigate builds
 * the view model by constructor injection from the IoC container, calls Prepare with the parameter
 * where there is one, awaits Initialize and hands it to the presenter. Close and ChangePresentation
 * go to the presenter too.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task Navigate<TViewModel>() where TViewModel : IMvxViewModel;
        Task Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>;
        Task<bool> Close(IMvxViewModel viewModel);
        Task<bool> ChangePresentation(MvxPresentationHint hint);
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        readonly IMvxIoCProvider _ioc;
        readonly IMvxViewPresenter _presenter;

        public MvxNavigationService(IMvxIoCProvider ioc, IMvxViewPresenter presenter)
        {
            _ioc = ioc;
            _presenter = presenter;
        }

        readonly MvxPendingWork _navigations = new MvxPendingWork();

        public Task Navigate<TViewModel>() where TViewModel : IMvxViewModel
            => Open<TViewModel>(viewModel => { });

        public Task Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>
            => Open<TViewModel>(viewModel => viewModel.Prepare(param));

        /// <summary>
        /// Blocks until every navigation started so far has reached the presenter (or failed), or the
        /// timeout passes; true when none is in flight.
        /// </summary>
        public bool WaitForNavigations(TimeSpan timeout) => _navigations.WaitIdle(timeout);

        async Task Open<TViewModel>(Action<TViewModel> prepare) where TViewModel : IMvxViewModel
        {
            _navigations.Begin();
            try
            {
                var viewModel = (TViewModel)_ioc.IoCConstruct(typeof(TViewModel));
                prepare(viewModel);
                await viewModel.Initialize();
                await _presenter.Show(viewModel);
            }
            finally
            {
                _navigations.End();
            }
        }

        public Task<bool> Close(IMvxViewModel viewModel) => _presenter.Close(viewModel);

        public Task<bool> ChangePresentation(MvxPresentationHint hint) => _presenter.ChangePresentation(hint);
    }
}
