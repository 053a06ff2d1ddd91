/*
 * Contract for the main background service. It starts and stops the service with or without root,
 * loads data, checks the IP and VPN state, and sends redeems, logs, media and reports. The two
 * events carry a bool when the running or loading state changes, alongside the IsLoaded and
 * IsLoading properties.
 */
using ELVILIX.Core.Models.AttentionNotification;
using System;
using System.Collections.ObjectModel;

namespace ELVILIX.Core.Interfaces
{
    public interface IMainMagnetService
    {
        /// <summary>
        /// Carries the new state as the event argument, so handlers need not read the property
        /// again.
        /// </summary>
        event EventHandler<bool> StatusServiceChanged;
        event EventHandler<bool> StatusLoadingChanged;
        bool SIMPLESERVICE { get; set; }

        string CoolDownWIFriendlyString { get; set; }
        bool IsLoaded { get; set; }
        bool IsLoading { get; set; }
        bool NoRootServiceIsRun { get; }

        string Login { get; set; }
        string Password { get; set; }

        bool GetAllData();
        void GetDashboardData();

        void CheckIP();
        void UpdateIP(VPNstatus vpn);

        bool IsDataPrepared { get; }
        bool IsRoot { get; set; }
        Random R { get; set; }
        bool CheckIfServiceIsRun { get; }
        void StartMagnet();
        void StartMagnetService();
        void StopMagnetService();
        bool SendLogFile();
        bool AaquaintedAttentionLvl7 { get; set; }

        void StartMagnetServiceNoRoot();
        void StartMagnetServiceNoRootAfterScreenPermission();
        void StartMagnetServiceNoRootGrant();
        void StopMagnetServiceNoRoot();
        /// <summary>
        /// Takes and returns plain object values. CheckStatusOk accepts an object in the same way
        /// to judge a result.
        /// </summary>
        object Send(object obj);
        bool CheckStatusOk(object forStatus);
        void LoadMainData();
        bool WaitingForScreenAllow { get; set; }
        void CheckWatchAndInstallState();
        string SendRedeem(RedeemItem item);
        int BonusControllerGetInstallOtherGameBonus();
        bool AddWarningMessage(string message);
        ObservableCollection<WarningMessage> GetAllWarningMessages();
        void SendInfoAndMedia(string message, params string[] files);
        void UpdateNotificationSettings(bool NotificationPushEnabled, bool NotificationPushMainPhone, bool NotificationEmailEnabled, string NotificationEmail);

        void OpenMarketSelf();

        /// <summary>
        /// Both flags default to false, so a plain call only sets the request aside for the given
        /// number of days.
        /// </summary>
        void EnjoyRequestSetAside(int days, bool lastChance = false, bool hideForever=false);

        bool EnjoyRequestCheck();
    }
}
