/*
 * Shared base of the root and non-root home pages, which the main screen's home command and
 * RootDetected open. It keeps the services its pages are built with.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ELVILIX.Core.ViewModels.Common
{
    public class FragmentHomeCommonViewModel : FragmentBaseViewModel
    {
        protected readonly IControllerService _controllerService;
        protected readonly IMainMagnetService _mainMagnetService;
        protected readonly IMessageCreatorService _messageCreatorService;

        public FragmentHomeCommonViewModel(IControllerService controllerService, IMainMagnetService mainMagnetService, IMessageCreatorService messageCreatorService, IMvxLogProvider logProvider, IMvxNavigationService navigationService)
            : base(logProvider, navigationService)
        {
            _controllerService = controllerService;
            _mainMagnetService = mainMagnetService;
            _messageCreatorService = messageCreatorService;
        }
    }
}
