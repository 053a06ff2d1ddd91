/*
 * The shared controller: each watched setter raises its own change event with the new value, and
 * Clear puts every value back to a new controller's.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ELVILIX.Core;
using ELVILIX.Core.Models.AttentionNotification;
using ELVILIX.Core.Models.Games;
using ELVILIX.Core.Models.Levels;
using ELVILIX.Core.Models.Overview;
using ELVILIX.Core.Models.TOTO;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class ControllerCoreTests
    {
        static List<string> Record(ControllerCore controller)
        {
            var raised = new List<string>();
            controller.UserLevelIntChanged += () => raised.Add("level " + controller.UserLevelInt);
            controller.DashboardAccountWandiPercentChanged += () => raised.Add("wandi " + controller.DashboardAccountWandiPercent);
            controller.OnGameItemsChanged += () => raised.Add("games " + controller.GameItems.Count);
            controller.OnLevelsItemsChanged += () => raised.Add("levels " + controller.LevelsItems.Count);
            controller.OnAttentionErrorMessagesChanged += messages => raised.Add("errors " + messages.Count);
            controller.OnAttentionWarningMessagesChanged += messages => raised.Add("warnings " + messages.Count);
            controller.OnAttentionMemoryMessageChanged += message => raised.Add("memory " + message?.Text);
            controller.OverviewDataChanged += (data, day) => raised.Add("overview " + data.Count + "/" + day.Count);
            return raised;
        }

        [Fact]
        public void Setters_raise_their_own_events_with_the_new_values()
        {
            var controller = new ControllerCore();
            var raised = Record(controller);

            controller.UserLevelInt = 3;
            controller.DashboardAccountWandiPercent = 40;
            controller.GameItems = new ObservableCollection<GameListItemValue> { new GameListItemValue() };
            controller.LevelsItems = new ObservableCollection<LevelItem> { new LevelItem(), new LevelItem() };
            controller.AttentionErrorMessages = new ObservableCollection<ErrorMessage> { new ErrorMessage() };
            controller.AttentionWarningMessages = new ObservableCollection<WarningMessage> { new WarningMessage(), new WarningMessage() };
            controller.AttentionMemoryMessage = new MemoryMessage { Text = "low" };
            controller.OverviewData = new List<DayStats> { new DayStats(), new DayStats() };
            controller.OverviewDataDay = new List<DayStats> { new DayStats() };
            controller.ReferralLink = "link";

            Assert.Equal(new[] { "level 3", "wandi 40", "games 1", "levels 2", "errors 1", "warnings 2", "memory low", "overview 2/0", "overview 2/1" }, raised);
        }

        [Fact]
        public void Clear_puts_every_value_back_and_keeps_the_subscriptions()
        {
            var controller = new ControllerCore
            {
                UserLevelInt = 5,
                ReferralLink = "link",
                PhoneDateCreated = DateTime.UtcNow,
                AttentionMemoryMessage = new MemoryMessage { Text = "low" },
                AttentionErrorMessages = new ObservableCollection<ErrorMessage> { new ErrorMessage() },
                TOTO = new TotoData { HistoryItems = { new TotoHistoryRow() } },
            };
            var raised = Record(controller);

            controller.Clear();

            Assert.Equal((0, null, DateTime.MinValue, null), (controller.UserLevelInt, controller.ReferralLink, controller.PhoneDateCreated, controller.AttentionMemoryMessage));
            Assert.Empty(controller.AttentionErrorMessages);
            Assert.Empty(controller.TOTO.HistoryItems);
            Assert.Contains("errors 0", raised);
            Assert.Contains("level 0", raised);
        }
    }
}
