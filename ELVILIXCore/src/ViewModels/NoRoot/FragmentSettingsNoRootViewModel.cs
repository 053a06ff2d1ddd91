/*
 * Settings screen for the standard-user menu; it forwards logging, navigation, controller and
 * magnet services to FragmentSettingsCommonViewModel and adds nothing, so every setting behavior
 * is inherited.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels.Common;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ELVILIX.Core.ViewModels.NoRoot
{
    public class FragmentSettingsNoRootViewModel : FragmentSettingsCommonViewModel
    {
        public FragmentSettingsNoRootViewModel(IMvxLogProvider logProvider, IMvxNavigationService navigationService, IControllerService controllerService, IMainMagnetService mainMagnetService) 
            : base(logProvider, navigationService, controllerService, mainMagnetService)
        {

        }   
    }
}
