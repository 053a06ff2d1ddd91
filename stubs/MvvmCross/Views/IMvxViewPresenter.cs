/*
 * Stand-in of MvvmCross written for this project: the presenter that shows view models. The host
 * program implements it and passes it to MvxSetup.Initialize; navigation hands it every view model
 * it opens, closes and every presentation hint.
 */
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace MvvmCross.Views
{
    public interface IMvxViewPresenter
    {
        /// <summary>
        /// Shows a view model that navigation has built, prepared and initialized.
        /// </summary>
        Task Show(IMvxViewModel viewModel);

        Task<bool> Close(IMvxViewModel viewModel);

        Task<bool> ChangePresentation(MvxPresentationHint hint);
    }
}
