/*
 * Stand-in of the phone app's main service, written for this project. The server's data comes
 * from a JSON data file: LoadData reads it onto the shared controller through its setters (so the
 * controller's change events fire, as they do when the phone app receives data) and takes IsRoot
 * from it. What the app would send to the server (log file, redeem, notification settings, info
 * and media) is printed. The phone's background service itself is not here: its start and stop
 * calls only set the running flag.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using ELVILIX.Core;
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.Models.AttentionNotification;
using MvvmCross;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ELVILIX.Platform
{
    public class MainMagnetService : IMainMagnetService
    {
        readonly TextWriter _output;
        bool _isRunning;

        public MainMagnetService(TextWriter output)
        {
            _output = output;
        }

        public event EventHandler<bool> StatusServiceChanged;
        public event EventHandler<bool> StatusLoadingChanged;

        /// <summary>
        /// The data file that LoadData read last; the reload calls read it again.
        /// </summary>
        public string DataFile { get; private set; }

        public bool SIMPLESERVICE { get; set; }
        public string CoolDownWIFriendlyString { get; set; }
        public bool IsLoaded { get; set; }
        public bool IsLoading { get; set; }
        public bool NoRootServiceIsRun => _isRunning && !IsRoot;
        public string Login { get; set; }
        public string Password { get; set; }
        public bool IsDataPrepared => IsLoaded;
        public bool IsRoot { get; set; }
        public Random R { get; set; } = new Random();
        public bool CheckIfServiceIsRun => _isRunning;
        public bool AaquaintedAttentionLvl7 { get; set; }
        public bool WaitingForScreenAllow { get; set; }

        /// <summary>
        /// Reads the data file onto the controller that IControllerService holds: every member the
        /// file names is set through its setter (lists are replaced as a whole), and IsRoot is taken
        /// from the file's "IsRoot".
        /// </summary>
        public void LoadData(string path)
        {
            DataFile = path;
            SetLoading(true);
            try
            {
                var data = JObject.Parse(File.ReadAllText(path));
                IsRoot = (bool?)data["IsRoot"] ?? false;
                var controller = Mvx.Resolve<IControllerService>().Controller;
                using (var reader = data.CreateReader())
                    JsonSerializer.Create(DataSettings).Populate(reader, controller);
                IsLoaded = true;
                _output.WriteLine("[data] loaded " + path + (IsRoot ? " (root phone)" : " (non-root phone)"));
            }
            finally
            {
                SetLoading(false);
            }
        }

        /// <summary>
        /// How the data file is read: lists are replaced rather than added to, and colours are written
        /// as "#AARRGGBB" or "#RRGGBB" strings.
        /// </summary>
        public static JsonSerializerSettings DataSettings => new JsonSerializerSettings
        {
            ObjectCreationHandling = ObjectCreationHandling.Replace,
            Converters = { new MvxColorJsonConverter() }
        };

        public bool GetAllData()
        {
            if (DataFile == null)
                return false;
            LoadData(DataFile);
            return true;
        }

        public void GetDashboardData() => GetAllData();

        public void LoadMainData() => GetAllData();

        public void CheckIP() => _output.WriteLine("[server] check IP");

        public void UpdateIP(VPNstatus vpn) => _output.WriteLine("[server] update IP, VPN status " + vpn);

        public void StartMagnet() => SetRunning(true);
        public void StartMagnetService() => SetRunning(true);
        public void StopMagnetService() => SetRunning(false);
        public void StartMagnetServiceNoRoot() => SetRunning(true);
        public void StartMagnetServiceNoRootAfterScreenPermission() => SetRunning(true);
        public void StartMagnetServiceNoRootGrant() => SetRunning(true);
        public void StopMagnetServiceNoRoot() => SetRunning(false);

        public bool SendLogFile()
        {
            _output.WriteLine("[server] send log file");
            return true;
        }

        public object Send(object obj)
        {
            _output.WriteLine("[server] send " + JsonConvert.SerializeObject(obj));
            return null;
        }

        public bool CheckStatusOk(object forStatus) => forStatus != null;

        public void CheckWatchAndInstallState()
        {
        }

        /// <summary>
        /// Prints the redeem request; null means no error to report.
        /// </summary>
        public string SendRedeem(RedeemItem item)
        {
            _output.WriteLine("[server] redeem " + JsonConvert.SerializeObject(item, DataSettings));
            return null;
        }

        public int BonusControllerGetInstallOtherGameBonus() => 0;

        /// <summary>
        /// Adds a warning to the controller's list (as a new list, so its change event fires).
        /// </summary>
        public bool AddWarningMessage(string message)
        {
            var controller = Mvx.Resolve<IControllerService>().Controller;
            var warnings = new ObservableCollection<WarningMessage>(controller.AttentionWarningMessages ?? new ObservableCollection<WarningMessage>());
            warnings.Add(new WarningMessage { Date = DateTime.UtcNow, Text = message });
            controller.AttentionWarningMessages = warnings;
            return true;
        }

        public ObservableCollection<WarningMessage> GetAllWarningMessages()
            => Mvx.Resolve<IControllerService>().Controller.AttentionWarningMessages;

        public void SendInfoAndMedia(string message, params string[] files)
            => _output.WriteLine("[server] info \"" + message + "\" with " + files.Length + " file(s): " + string.Join(", ", files));

        public void UpdateNotificationSettings(bool NotificationPushEnabled, bool NotificationPushMainPhone, bool NotificationEmailEnabled, string NotificationEmail)
            => _output.WriteLine("[server] notification settings: push " + NotificationPushEnabled + ", push main phone " + NotificationPushMainPhone
                + ", e-mail " + NotificationEmailEnabled + ", address \"" + NotificationEmail + "\"");

        public void OpenMarketSelf() => _output.WriteLine("[market] open the app's own page");

        public void EnjoyRequestSetAside(int days, bool lastChance = false, bool hideForever = false)
        {
        }

        public bool EnjoyRequestCheck() => false;

        void SetRunning(bool running)
        {
            _isRunning = running;
            StatusServiceChanged?.Invoke(this, running);
        }

        void SetLoading(bool loading)
        {
            IsLoading = loading;
            StatusLoadingChanged?.Invoke(this, loading);
        }
    }
}
