/*
 * Backs the error-message dialog by exposing the shared controller for binding and a command that
 * closes this dialog through the navigation service.
 */
using System;
using ELVILIX.Core.Interfaces;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ELVILIX.Core.ViewModels.Dialogs
{
	public class ErrorMessagesDialogViewModel : MvxNavigationViewModel
	{
		private readonly IControllerService _controllerService;

		public ErrorMessagesDialogViewModel(IControllerService controllerService, IMvxLogProvider logProvider, IMvxNavigationService navigationService) 
			: base(logProvider, navigationService)
		{    
			_controllerService = controllerService;
			// Created once in the constructor and bound to this exact instance, so the close
			// command works before Initialize runs.
			CloseCommand = new MvxAsyncCommand(async () => await NavigationService.Close(this));
		}

		public override System.Threading.Tasks.Task Initialize()
		{
			return base.Initialize();
		}

		public ControllerCore Controller
		{
			// Reads through to the service on every get and raises no change notification of its
			// own.
			get { return _controllerService.Controller; }
		}

		public IMvxAsyncCommand CloseCommand { get; private set; }
    }
}
