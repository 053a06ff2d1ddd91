/*
 * Backs the profile screen. On initialization it reads storage usage from the memory service and
 * decides from the shared controller whether the recruiter field can be edited, then exposes both
 * as bindable properties. Each command is built on first access and reused after that. Logout
 * signs out, clears the controller and swaps the main screen for the login screen. Sending logs
 * runs the upload on a thread-pool task.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;

namespace ELVILIX.Core.ViewModels.Common
{
    public class FragmentProfileCommonViewModel : FragmentBaseViewModel
    {
        #region MVVM Services

        protected readonly IControllerService _controllerService;
        protected readonly IMemoryService _memoryService;

        #endregion
        #region Private Vars

        /// <summary>
        /// Backing field for LogoutCommand, built on first get so every binding receives the same
        /// instance.
        /// </summary>
        IMvxCommand logoutCommand;

        bool sendLogEnable = false;
        IMvxAsyncCommand sendLogCommand;

        bool _recruterEditable;
        int _storageUsedPercent;
        string _storageStateDescription;

        #endregion

        public FragmentProfileCommonViewModel(
            IControllerService controllerService,
            IMemoryService memoryService,
            IMvxLogProvider logProvider,
            IMvxNavigationService navigationService) : base(logProvider, navigationService)
        {
            _controllerService = controllerService;
            _memoryService = memoryService;
            
        }
        public override async Task Initialize()
        {
            await base.Initialize();

            IStorageState storageState = _memoryService.GetStorageState();

            // Storage is read once per initialization and does not refresh while the screen stays
            // open; the cast to int drops any fraction, so 42.7 becomes 42.
            StorageUsedPercent = (int)storageState.PercentUsed;
            StorageStateDescription = storageState.GetShortDescription();

            // The recruiter can be edited only while the controller has none recorded; once one
            // exists the field is read-only.
            if(_controllerService.Controller.HasRecruter)
            {
                RecruterEditable = false;
            }
            else
            {
                RecruterEditable = true;
            }

            // Set at the end of Initialize, so the send-log button turns on only after the storage
            // and recruiter values are filled in.
            SendLogEnable = true;
        }

        public IMvxCommand LogoutCommand
        {
            get
            {
                return logoutCommand = logoutCommand ?? new MvxCommand(() =>
                {
                    // Navigate is not awaited, so the main view model is closed right after
                    // navigation to the login screen starts, and after the controller has been
                    // cleared.
                    Mvx.Resolve<ILoginService>().Logout();
                    _controllerService.Controller.Clear();
                    NavigationService.Navigate<LoginActivityViewModel>();
                    NavigationService.Close(MainActivityViewModel.Instance);
                });
            }
        }

        public bool SendLogEnable
        {
            get { return sendLogEnable; }
            set { SetProperty(ref sendLogEnable, value); }
        }

        public IMvxAsyncCommand SendLogCommand
        {
            get
            {
                return sendLogCommand = sendLogCommand ?? new MvxAsyncCommand(async () =>
                {
                    // Resolved from the container when the command runs, not injected through the
                    // constructor.
                    IMainMagnetService mainMagnet = Mvx.Resolve<IMainMagnetService>();
                    // SendLogFile runs on the thread pool so the UI thread stays free; any
                    // exception it throws is discarded and the command still completes normally.
                    await Task.Run(() =>
                    {
                        try
                        {
                            mainMagnet.SendLogFile();
                        }
                        catch { }
                    });
                });
            }
        }

        async void SendLog()
        {
        }

        public ControllerCore Controller { get { return _controllerService.Controller; } }

        #region Properties

        /// <summary>
        /// Unlike SetProperty, this setter raises the change notification on every assignment, even
        /// when the value is unchanged.
        /// </summary>
        public bool RecruterEditable
        {
            get { return (_recruterEditable); }
            set
            {
                _recruterEditable = value;
                RaisePropertyChanged(() => RecruterEditable);
            }
        }

        public int StorageUsedPercent
        {
            get { return (_storageUsedPercent); }
            set
            {
                _storageUsedPercent = value;
                RaisePropertyChanged(() => StorageUsedPercent);
            }
        }

        public string StorageStateDescription
        {
            get { return (_storageStateDescription); }
            set
            {
                _storageStateDescription = value;
                RaisePropertyChanged(() => StorageStateDescription);
            }
        }

        #endregion
    }
}
