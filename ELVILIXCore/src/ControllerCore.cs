/*
 * The app's shared state, filled by the platform's main service from the server's data and read
 * by the view models. Setting one of the watched values raises its change event, so pages and the
 * main screen follow new data. Clear (logout) puts every value back to its first value through
 * the same setters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ELVILIX.Core.Models.AttentionNotification;
using ELVILIX.Core.Models.Calendar;
using ELVILIX.Core.Models.Games;
using ELVILIX.Core.Models.Levels;
using ELVILIX.Core.Models.Overview;
using ELVILIX.Core.Models.TOTO;

namespace ELVILIX.Core
{
    public class ControllerCore
    {
        public delegate void PropertyChangedHandler();

        public event PropertyChangedHandler UserLevelIntChanged;
        public event PropertyChangedHandler DashboardAccountWandiPercentChanged;
        public event PropertyChangedHandler OnGameItemsChanged;
        public event PropertyChangedHandler OnLevelsItemsChanged;
        public event Action<ObservableCollection<ErrorMessage>> OnAttentionErrorMessagesChanged;
        public event Action<ObservableCollection<WarningMessage>> OnAttentionWarningMessagesChanged;
        public event Action<MemoryMessage> OnAttentionMemoryMessageChanged;
        /// <summary>
        /// Carries OverviewData and OverviewDataDay, whichever of the two was set.
        /// </summary>
        public event Action<List<DayStats>, List<DayStats>> OverviewDataChanged;

        int _userLevelInt;
        public int UserLevelInt
        {
            get => _userLevelInt;
            set { _userLevelInt = value; UserLevelIntChanged?.Invoke(); }
        }

        int _dashboardAccountWandiPercent;
        public int DashboardAccountWandiPercent
        {
            get => _dashboardAccountWandiPercent;
            set { _dashboardAccountWandiPercent = value; DashboardAccountWandiPercentChanged?.Invoke(); }
        }

        ObservableCollection<GameListItemValue> _gameItems = new ObservableCollection<GameListItemValue>();
        public ObservableCollection<GameListItemValue> GameItems
        {
            get => _gameItems;
            set { _gameItems = value; OnGameItemsChanged?.Invoke(); }
        }

        ObservableCollection<LevelItem> _levelsItems = new ObservableCollection<LevelItem>();
        public ObservableCollection<LevelItem> LevelsItems
        {
            get => _levelsItems;
            set { _levelsItems = value; OnLevelsItemsChanged?.Invoke(); }
        }

        ObservableCollection<ErrorMessage> _attentionErrorMessages = new ObservableCollection<ErrorMessage>();
        public ObservableCollection<ErrorMessage> AttentionErrorMessages
        {
            get => _attentionErrorMessages;
            set { _attentionErrorMessages = value; OnAttentionErrorMessagesChanged?.Invoke(value); }
        }

        ObservableCollection<WarningMessage> _attentionWarningMessages = new ObservableCollection<WarningMessage>();
        public ObservableCollection<WarningMessage> AttentionWarningMessages
        {
            get => _attentionWarningMessages;
            set { _attentionWarningMessages = value; OnAttentionWarningMessagesChanged?.Invoke(value); }
        }

        MemoryMessage _attentionMemoryMessage;
        public MemoryMessage AttentionMemoryMessage
        {
            get => _attentionMemoryMessage;
            set { _attentionMemoryMessage = value; OnAttentionMemoryMessageChanged?.Invoke(value); }
        }

        List<DayStats> _overviewData = new List<DayStats>();
        /// <summary>
        /// Day statistics of the month, in any order: the overview sorts them by date.
        /// </summary>
        public List<DayStats> OverviewData
        {
            get => _overviewData;
            set { _overviewData = value; OverviewDataChanged?.Invoke(OverviewData, OverviewDataDay); }
        }

        List<DayStats> _overviewDataDay = new List<DayStats>();
        /// <summary>
        /// Statistics of yesterday.
        /// </summary>
        public List<DayStats> OverviewDataDay
        {
            get => _overviewDataDay;
            set { _overviewDataDay = value; OverviewDataChanged?.Invoke(OverviewData, OverviewDataDay); }
        }

        public int DashboardGamesCounter { get; set; }
        public int DashboardGamesPercent { get; set; }
        public int DashboardInstallsCounter { get; set; }
        public int DashboardInstallsPercent { get; set; }
        public int DashboardInstallsPoints { get; set; }
        public int DashboardOffersCounter { get; set; }
        public int DashboardOffersPercent { get; set; }
        public int DashboardReferralsCounter { get; set; }
        public int DashboardReferralsPercent { get; set; }
        public int GameNeedCount { get; set; }
        public int InstallsNeedCount { get; set; }
        public int UptimeLevel3 { get; set; }
        /// <summary>
        /// DateTime.MinValue while the phone's creation date is unknown.
        /// </summary>
        public DateTime PhoneDateCreated { get; set; }
        public List<LevelEarn> LevelsBonuses { get; set; } = new List<LevelEarn>();
        public List<CalendarDayEarningData> CalendarEarningsList { get; set; } = new List<CalendarDayEarningData>();
        public ObservableCollection<SponsorItem> SponsorItems { get; set; } = new ObservableCollection<SponsorItem>();
        public TotoData TOTO { get; set; } = new TotoData();
        public string ReferralLink { get; set; }
        public bool HasRecruter { get; set; }
        public bool NotificationPushEnabled { get; set; }
        public bool NotificationPushMainPhone { get; set; }
        public bool NotificationEmailEnabled { get; set; }
        public string NotificationEmail { get; set; }

        /// <summary>
        /// Sets every value back to what a new controller holds, raising the change events; the
        /// subscriptions stay.
        /// </summary>
        public void Clear()
        {
            var first = new ControllerCore();
            foreach (var property in typeof(ControllerCore).GetProperties().Where(p => p.CanWrite))
            {
                property.SetValue(this, property.GetValue(first));
            }
        }
    }
}
