/*
 * Backs the notification settings screen. The constructor copies the four notification values from
 * the shared controller into bindable properties, and the view edits those copies. When the view
 * is destroyed while finishing, the copies are compared with the controller and sent to the server
 * if any differ. This class never writes the edited values back into the controller.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System.Threading.Tasks;

namespace ELVILIX.Core.ViewModels.Common
{
    public class FragmentSettingsCommonViewModel : FragmentBaseViewModel
    {
        #region MVVM Services

        protected readonly IControllerService _controllerService;
        protected readonly IMainMagnetService _mainMagnetService;

        #endregion

        public FragmentSettingsCommonViewModel(
            IMvxLogProvider logProvider,
            IMvxNavigationService navigationService,
            IControllerService controllerService,
            IMainMagnetService mainMagnetService) : base(logProvider, navigationService)
        {
            _controllerService = controllerService;
            _mainMagnetService = mainMagnetService;

            // Copied in the constructor, before Initialize, so the bindings start from the stored
            // settings.
            NotificationPushEnabled = controllerService.Controller.NotificationPushEnabled;
            NotificationPushMainPhone = controllerService.Controller.NotificationPushMainPhone;
            NotificationEmailEnabled = controllerService.Controller.NotificationEmailEnabled;
            NotificationEmail = controllerService.Controller.NotificationEmail;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
        }

        bool _notificationPushEnabled;
        bool _notificationPushMainPhone;
        bool _notificationEmailEnabled;
        string _notificationEmail;

        public bool NotificationPushEnabled
        {
            get { return (_notificationPushEnabled); }
            set { SetProperty(ref _notificationPushEnabled, value); }
        }
        public bool NotificationPushMainPhone
        {
            get { return (_notificationPushMainPhone); }
            set { SetProperty(ref _notificationPushMainPhone, value); }
        }
        public bool NotificationEmailEnabled
        {
            get { return (_notificationEmailEnabled); }
            set { SetProperty(ref _notificationEmailEnabled, value); }
        }
        public string NotificationEmail
        {
            get { return (_notificationEmail); }
            set { SetProperty(ref _notificationEmail, value); }
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Only a finishing view checks for changes and saves them; any other destroy goes
            // straight to the base class.
            if(viewFinishing)
            {
                // Any single difference sends all four values in one update. Switching push off
                // and back on leaves them equal, so nothing is sent. The email comparison with !=
                // is ordinal and case-sensitive.
                if (_controllerService.Controller.NotificationPushEnabled != NotificationPushEnabled ||
                    _controllerService.Controller.NotificationPushMainPhone != NotificationPushMainPhone ||
                    _controllerService.Controller.NotificationEmailEnabled != NotificationEmailEnabled  ||
                    _controllerService.Controller.NotificationEmail != NotificationEmail )
                {
                    // The task is not awaited, so the view is torn down without waiting for the
                    // update, and any exception from the call is not observed here.
                    Task.Run(() => {
                        _mainMagnetService.UpdateNotificationSettings(NotificationPushEnabled, NotificationPushMainPhone, NotificationEmailEnabled, NotificationEmail);
                    });
                }
            }

            base.ViewDestroy(viewFinishing);
        }
    }
}
