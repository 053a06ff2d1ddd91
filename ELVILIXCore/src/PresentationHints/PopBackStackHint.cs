/*
 * Asks the presenter to close the top page and show the one under it (the main screen's Back).
 */
using MvvmCross.ViewModels;

namespace ELVILIX.Core.PresentationHints
{
    public class PopBackStackHint : MvxPresentationHint
    {
    }
}
