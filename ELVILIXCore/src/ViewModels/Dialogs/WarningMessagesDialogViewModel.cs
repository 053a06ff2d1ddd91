/*
 * Backs the warning-message dialog in the same way as the error dialog. It exposes the shared
 * controller for binding and a command that closes this dialog instance through the navigation
 * service.
 */
using System;
using ELVILIX.Core.Interfaces;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ELVILIX.Core.ViewModels.Dialogs
{
    public class WarningMessagesDialogViewModel : MvxNavigationViewModel
	{
		private readonly IControllerService _controllerService;

		public WarningMessagesDialogViewModel(IControllerService controllerService, IMvxLogProvider logProvider, IMvxNavigationService navigationService) 
			: base(logProvider, navigationService)
		{    
            _controllerService = controllerService;
            // Built in the constructor, so the command exists as soon as the view model does and
            // always closes this instance.
            CloseCommand = new MvxAsyncCommand(async () => await NavigationService.Close(this));
		}

        public override System.Threading.Tasks.Task Initialize()
        {
			return base.Initialize();
        }

		public ControllerCore Controller
		{
			// Each read returns the service's current controller; no change notification is raised
			// here.
			get { return _controllerService.Controller; }
		}

		public IMvxAsyncCommand CloseCommand { get; private set; }
    }
}
