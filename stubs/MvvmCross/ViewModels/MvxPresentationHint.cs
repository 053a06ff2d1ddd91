/*
 * Stand-in of MvvmCross written for this project: a request to the presenter to change what is
 * shown (for example to go back); IMvxNavigationService.ChangePresentation hands it on.
 */
namespace MvvmCross.ViewModels
{
    public abstract class MvxPresentationHint
    {
    }
}
