/*
 * Backs the contact-support screen, where the user types a message and manages a list of attached
 * file entries. Two commands hand text to the message creator service for e-mail: one sends the
 * typed Message and one passes empty strings. Each attached item keeps a reference to this view
 * model, so its own remove command can delete it from AttachedFiles. Commands are created lazily
 * on first access and then reused.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ELVILIX.Core.ViewModels.Common
{
	public class FragmentContactUsCommonViewModel : FragmentBaseViewModel
	{
		protected readonly IControllerService _controllerService;
		protected readonly IMainMagnetService _mainMagnetService;
        private readonly IMessageCreatorService _messageCreatorService;

        /// <summary>
        /// Backing fields for lazily created commands stay null until their property is first read.
        /// </summary>
        private IMvxCommand _clickSupportEmailCommand;
        private IMvxAsyncCommand _attachFileCommand;
        private string _message;
        private bool isViewAttachFileButton;
        private ObservableCollection<AttachedFileItem> _attachedFiles;
        private IMvxAsyncCommand _sendMessageCommand;

        public FragmentContactUsCommonViewModel(IControllerService controllerService, IMainMagnetService mainMagnetService, IMessageCreatorService messageCreatorService, IMvxLogProvider logProvider, IMvxNavigationService navigationService)
			: base(logProvider, navigationService)
		{
			_controllerService = controllerService;
			_mainMagnetService = mainMagnetService;
            _messageCreatorService = messageCreatorService;


			// Created in the constructor so AttachedFiles is never null when the view binds or an
			// item removes itself.
			AttachedFiles = new ObservableCollection<AttachedFileItem>();
		}

		public override async Task Initialize()
		{
			await base.Initialize();

		}

        public ControllerCore Controller
        {
            get { return _controllerService.Controller; }
        }

        /// <summary>
        /// One attached entry; the parent reference lets its command edit the owning view model's
        /// list.
        /// </summary>
        public class AttachedFileItem
        {
            public string Name { get; set; }

            FragmentContactUsCommonViewModel parent;

            public AttachedFileItem(FragmentContactUsCommonViewModel parent)
            {
                this.parent = parent;
            }
            private IMvxAsyncCommand _removeAttachedFile;
            public IMvxAsyncCommand RemoveAttachedFile
            {
                get
                {
                    // Created on first read and cached, so bindings always get the same command
                    // instance.
                    if (_removeAttachedFile == null)
                    {
                        _removeAttachedFile = new MvxAsyncCommand(async () =>
                        {
                            // This class does not override Equals, so Remove matches this exact
                            // instance; if the item is already gone, Remove just returns false and
                            // nothing changes.
                            parent.AttachedFiles.Remove(this);
                        });
                    }
                    return _removeAttachedFile;
                }
            }
        }

        public IMvxCommand ClickSupportEmailCommand
        {
            get
            {
                if (_clickSupportEmailCommand == null)
                {
                    _clickSupportEmailCommand = new MvxCommand(() =>
                    {
                        // Passes empty strings for both arguments, so the typed Message is not
                        // included here.
                        _messageCreatorService.SendEmailSupport("", "");
                    });
                }
                return _clickSupportEmailCommand;
            }
        }

        public IMvxAsyncCommand AttachFileCommand
        {
            get
            {
                if (_attachFileCommand == null)
                {
                    _attachFileCommand = new MvxAsyncCommand(async () =>
                    {

                    });
                }
                return _attachFileCommand;
            }
        }

        public string Message
        {
            get { return _message; }
            // SetProperty only stores the value and notifies when it differs from the current one.
            set { SetProperty(ref _message, value, "Message"); }
        }

        public bool IsViewAttachFileButton
        {
            get { return isViewAttachFileButton; }
            // Uses the same change-only notification as Message.
            set { SetProperty(ref isViewAttachFileButton, value, "IsViewAttachFileButton"); }

        }

        public ObservableCollection<AttachedFileItem> AttachedFiles
        {
            get
            {
                return _attachedFiles;
            }
            set
            {
                // Unlike Message, this setter always raises a change, even for the same instance.
                _attachedFiles = value;
                RaisePropertyChanged(() => AttachedFiles);
            }
        }

        public IMvxAsyncCommand SendMessageCommand
        {
            get
            {
                if (_sendMessageCommand == null)
                {
                    _sendMessageCommand = new MvxAsyncCommand(async () =>
                    {
                        // The call is not awaited and the lambda has no await, so the command
                        // finishes as soon as the call returns; Message is null if the user never
                        // typed.
                        _messageCreatorService.SendEmailSupport("", Message);
                    });
                }
                return _sendMessageCommand;
            }
        }
    }
}
