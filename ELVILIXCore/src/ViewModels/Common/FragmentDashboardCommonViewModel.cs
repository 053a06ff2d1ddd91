/*
 * Backs the dashboard fragment by reading counters and percentages from the shared controller and
 * turning each tile tap into an informational alert built through the message service. Initialize
 * computes the Watch&Install progress properties once. It then re-runs that computation whenever
 * the controller reports a new user level or a new Watch&Install percent. Every tap command is
 * created lazily on first access and then reused. Each one picks a message by comparing a
 * percentage against fixed bands and passes it to ShowInfo. Exceptions inside the tap handlers are
 * caught and dropped, so a failed read shows no alert.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.Models.Levels;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ELVILIX.Core.ViewModels.Common
{
    /// <summary>
    /// The class is not declared public, so it is visible only inside its assembly. The installs
    /// tile behaves differently depending on whether the concrete type's name contains "NoRoot", so
    /// the runtime type of an instance matters.
    /// </summary>
    class FragmentDashboardCommonViewModel
        : FragmentBaseViewModel
    {
        protected readonly IControllerService _controllerService;
        protected readonly IMessageCreatorService _messageCreatorService;
        protected readonly IMainMagnetService _mainMagnetService;

        /// <summary>
        /// Stores the three services only; nothing is read from the controller until Initialize
        /// runs.
        /// </summary>
        public FragmentDashboardCommonViewModel(
            IControllerService controllerService,
            IMessageCreatorService messageCreatorService,
            IMainMagnetService mainMagnetService,
            IMvxLogProvider logProvider, IMvxNavigationService navigationService)
            : base(logProvider, navigationService)
        {
            _controllerService = controllerService;
            _messageCreatorService = messageCreatorService;
            _mainMagnetService = mainMagnetService;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // This first call fills the progress properties before any controller event arrives.
            // The subscriptions below then keep them in step with later level and percent changes.
            UpdateDashboardAccountWandiProgress();
            // Both events share one handler, so a change in either the level or the percent
            // recomputes all three properties together.
            _controllerService.Controller.UserLevelIntChanged += UpdateDashboardAccountWandiProgress;
            _controllerService.Controller.DashboardAccountWandiPercentChanged += UpdateDashboardAccountWandiProgress;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _controllerService.Controller.UserLevelIntChanged -= UpdateDashboardAccountWandiProgress;
            _controllerService.Controller.DashboardAccountWandiPercentChanged -= UpdateDashboardAccountWandiProgress;
            base.ViewDestroy(viewFinishing);
        }

        /// <summary>
        /// Resolved through the service on every access, so each property read and each tap reads
        /// whatever controller the service holds at that moment.
        /// </summary>
        public ControllerCore Controller => _controllerService.Controller;

        /// <summary>
        /// Derives the three Watch&amp;Install display properties from the current percent and
        /// level. Below level 2 the indicator is dimmed to half opacity and its shown percent is
        /// forced to 0. Visibility depends only on the percent. For example, level 1 with 40% gives
        /// alpha 0.5, visible, value 0, and level 3 with 40% gives alpha 1, visible, value 40. Any
        /// level with a percent of 0 or less hides the indicator.
        /// </summary>
        private void UpdateDashboardAccountWandiProgress()
        {
            int progressInPercents = Controller.DashboardAccountWandiPercent;
            int level = Controller.UserLevelInt;

            AccountWandiAlpha = level < 2 ? 0.5f : 1f;

            AccountWandiVisible = progressInPercents <= 0 ? false : true;
            DashboardAccountWandiPercentDuplicate = level < 2 ? 0 : progressInPercents;
        }

        private float _accountWandiAlpha;
        public float AccountWandiAlpha
        {
            get { return _accountWandiAlpha; }
            set
            {
                // SetProperty stores the value and notifies only when the value differs. The
                // explicit RaisePropertyChanged then notifies again on every assignment, so
                // bindings refresh even for an unchanged value. The two properties below follow
                // the same pattern.
                SetProperty(ref _accountWandiAlpha, value);
                RaisePropertyChanged(() => AccountWandiAlpha);
            }
        }

        private bool _accountWandiVisible;
        public bool AccountWandiVisible
        {
            get { return _accountWandiVisible; }
            set
            {
                SetProperty(ref _accountWandiVisible, value);
                RaisePropertyChanged(() => AccountWandiVisible);
            }
        }

        private int _dashboardAccountWandiPercentDuplicate;
        public int DashboardAccountWandiPercentDuplicate
        {
            get { return _dashboardAccountWandiPercentDuplicate; }
            set
            {
                SetProperty(ref _dashboardAccountWandiPercentDuplicate, value);
                RaisePropertyChanged(() => DashboardAccountWandiPercentDuplicate);
            }
        }

        /// <summary>
        /// Every tile alert goes through here, and "OK" is always the first button. The optional
        /// label and delegate add a second button that runs the delegate; only the installs support
        /// case uses it. The 0, false and null arguments are passed unchanged for all alerts.
        /// </summary>
        private void ShowInfo(string title, string text, string secondButtonLabel = null, Action secondButtonDelegate = null)
        {
            _messageCreatorService.CreateAlertCompat(title, 0, false, text, "OK", null, secondButtonLabel, secondButtonDelegate, null, null);
        }

        private IMvxCommand _gamesClick;
        public IMvxCommand GamesClick
        {
            get
            {
                // Built once and cached in the field, so every read of the property hands the
                // binding the same command instance; all commands below use the same pattern.
                _gamesClick = _gamesClick ?? new MvvmCross.Commands.MvxCommand(() =>
                {
                    // Any exception while reading the controller or building the alert ends in the
                    // empty catch, so the tap simply shows nothing. The referrals, installs and
                    // Watch&Install commands are wrapped the same way.
                    try
                    {
                        // The counter and the needed count only fill the text; the band is chosen
                        // from the percent alone.
                        int dashboardGamesCounter = Controller.DashboardGamesCounter;
                        int gameCount = Controller.GameNeedCount;
                        int dashboardGamesProgress = Controller.DashboardGamesPercent;

                        string message = "";

                        // The bands are below 25, 25–49, 50–74, 75–94, then 95 and above. For
                        // example, 80% selects the "among leaders" text. Anything from 95 upward,
                        // including values above 100, selects the top message, which prints no
                        // counters.
                        if (dashboardGamesProgress < 25)
                        {
                            message = $"You have {dashboardGamesCounter} installs made out of {gameCount} available, the number of games is directly correlated to how much you can earn since the more games you have installed the longer your device can work in passive mode, resulting in higher earnings.";
                        }
                        else if (dashboardGamesProgress < 50)
                        {
                            message = $"You have {dashboardGamesCounter} installs made out of {gameCount} available, this is not bad but you can still do better. This will affect how many points you can earn. The more games you install the more you can earn.";
                        }
                        else if (dashboardGamesProgress < 75)
                        {
                            message = $"You have {dashboardGamesCounter} installs made out of {gameCount} available, we know that you could perform better, some users earn more and you can do the same. This will affect how many points you can earn. The more games you install the more you can earn.";
                        }
                        else if (dashboardGamesProgress < 95)
                        {
                            message = $"You have {dashboardGamesCounter} installs made out of {gameCount} available, you are among leaders, keep on doing a good job!";
                        }
                        else
                        {
                            message = $"You have reached the top, this is the maximum of potential earnings. If some game will work incorrectly you will get a notice in 'Games' tab.";
                        }
                        ShowInfo("Games", message);
                    }
                    catch (Exception)
                    {
                    }
                });
                return _gamesClick;
            }
        }

        private IMvxCommand _offersClick;
        public IMvxCommand OffersClick
        {
            get
            {
                _offersClick = _offersClick ?? new MvvmCross.Commands.MvxCommand(() =>
                {
                    try
                    {
                        int dashboardOffersProgress = Controller.DashboardOffersPercent;
                        int dashboardOffersCounter = Controller.DashboardOffersCounter;

                        string message = "";

                        // Unlike the games and referrals tiles, the fourth band runs up to 99
                        // inclusive, so only 100 or more reaches the final message. For example,
                        // 97% gives "among leaders" and 100% gives the super result.
                        if (dashboardOffersProgress < 25)
                        {
                            message = $"You have earned {dashboardOffersCounter} points this month, this is very low and you earn much less than other users, we recommend to pay more attention to our sponsors.";
                        }
                        else if (dashboardOffersProgress < 50)
                        {
                            message = $"You have earned {dashboardOffersCounter} points this month, this is not bad but you can do much better.";
                        }
                        else if (dashboardOffersProgress < 75)
                        {
                            message = $"You have earned {dashboardOffersCounter} points this month, we know that you could perform better, some users earn more and you can do the same.";
                        }
                        else if (dashboardOffersProgress <= 99)
                        {
                            message = $"You have earned {dashboardOffersCounter} points this month, you are among leaders, your phone works smoothly, keep on doing a good job!";
                        }
                        else
                        {
                            message = $"You have earned {dashboardOffersCounter} points this month, this is a super result, but 100% is not a finish, keep on completing offers and earning money!";
                        }

                        ShowInfo("Offers", message);
                    }
                    catch (Exception)
                    {

                    }
                });
                return _offersClick;
            }
        }

        private IMvxCommand _referralsClick;
        public IMvxCommand ReferralsClick
        {
            get
            {
                _referralsClick = _referralsClick ?? new MvvmCross.Commands.MvxCommand(() =>
                {
                    try
                    {
                        int dashboardReferralsCounter = Controller.DashboardReferralsCounter;
                        int dashboardReferralsProgress = Controller.DashboardReferralsPercent;

                        string message = "";

                        // Uses the same boundaries as the games tile, and the percent itself is
                        // also printed in the first four bands. A percent of 95 or more yields a
                        // fixed text with no counter.
                        if (dashboardReferralsProgress < 25)
                        {
                            message = $"You've got {dashboardReferralsCounter} referrals and so far this is {dashboardReferralsProgress}% of what it could be, the referral of each level will generate you 5% of his earnings. We recommend to share your referral link in Facebook, YouTube, forums, etc.";
                        }
                        else if (dashboardReferralsProgress < 50)
                        {
                            message = $"You've got {dashboardReferralsCounter} referrals and so far this is {dashboardReferralsProgress}% of what it could be, this is not bad but you can still do better.";
                        }
                        else if (dashboardReferralsProgress < 75)
                        {
                            message = $"You've got {dashboardReferralsCounter} referrals and so far this is {dashboardReferralsProgress}% of what it could be, we know that you could perform better, some users earn more and you can do the same.";
                        }
                        else if (dashboardReferralsProgress < 95)
                        {
                            message = $"You've got {dashboardReferralsCounter} referrals and so far this is {dashboardReferralsProgress}% of what it could be, you are among leaders, keep on doing a good job!";
                        }
                        else
                        {
                            message = $"100% is not a limit, there are never too many referrals!";
                        }

                        ShowInfo("Referrals", message);
                    }
                    catch (Exception)
                    {

                    }
                });
                return _referralsClick;
            }
        }

        /// <summary>
        /// The alert title comes from InstallsLabel, which nothing in this class assigns. These two
        /// protected strings are the values available to derived types for it.
        /// </summary>
        protected string InstallsLabelRoot = "Installs";
        protected string InstallsLabelNoRoot = "Watch&Install";
        public virtual string InstallsLabel { get; set; }

        private IMvxCommand _installsClick;
        public IMvxCommand InstallsClick
        {
            get
            {
                _installsClick = _installsClick ?? new MvvmCross.Commands.MvxCommand(() =>
                {
                    try
                    {
                        string message = "";
                        bool contactSupport = false;

                        // The branch is chosen by the runtime type name. A derived class whose
                        // name contains "NoRoot" gets the level- and uptime-gated Watch&Install
                        // texts. Every other type gets the percent-based texts, two of which offer
                        // support.
                        if (this.GetType().Name.Contains("NoRoot"))
                        {
                            int dashboardInstallsCounter = Controller.DashboardInstallsCounter;
                            int dashboardInstallsProgress = Controller.DashboardInstallsPercent;
                            int userLevel = Controller.UserLevelInt;
                            // Takes the last bonus entry whose Level equals the user's level, or
                            // null when none matches.
                            LevelEarn levelData = Controller.LevelsBonuses.LastOrDefault(level => level.Level == userLevel);
                            // The points per install shown to the user are the sum of the two
                            // bonuses; for example, BonusInstall 10 and BonusRun 5 print 15. Without
                            // an entry for the level they are 0.
                            int userLevelBonusPerInstall = levelData == null ? 0 : levelData.BonusInstall + levelData.BonusRun;
                            int uptimeLevel3 = Controller.UptimeLevel3;
                            int installsNeedCount = Controller.InstallsNeedCount;

                            // The gates are checked in order: level below 2 first, then fewer than
                            // 50 uptime hours, and only then the percent bands. For example, level
                            // 3 with 30 hours shows the uptime text whatever the percent is.
                            if (userLevel < 2)
                            {
                                message = "Watch&Install is available only to users on Level 2 and higher.";
                            }
                            else if (uptimeLevel3 < 50)
                            {
                                message = "Watch&Install tasks, which appears after working 50 hours in passive mode. Currently you've done:" + uptimeLevel3.ToString() + " hours";
                            }
                            else if (dashboardInstallsProgress < 25)
                            {
                                message = $"You have made {dashboardInstallsCounter} installs this month, you ignore an important source of earnings as one install can earn you {userLevelBonusPerInstall} points, all you will need to do is to wait until Watch&Install becomes available, click on it, watch a video ad and click on it when it finishes to move to Google Play and make an install.";
                            }
                            else if (dashboardInstallsProgress < 50)
                            {
                                message = $"You have made {dashboardInstallsCounter} installs out of {installsNeedCount} available this month, this is not bad but you can still do better, since one install can earn you {userLevelBonusPerInstall} points, all you will need to do is to wait until Watch&Install becomes available, click on it, watch a video ad and click on it when it finishes to move to Google Play and make an install.";
                            }
                            else if (dashboardInstallsProgress < 75)
                            {
                                message = $"You have made {dashboardInstallsCounter} installs out of {installsNeedCount} available this month, we know that you could perform better, some users earn more and you can do the same.";
                            }
                            else if (dashboardInstallsProgress <= 99)
                            {
                                message = $"You have made {dashboardInstallsCounter} installs out of {installsNeedCount} available this month, you are among leaders, keep on doing a good job!";
                            }
                            else
                            {
                                message = $"You have made {dashboardInstallsCounter} installs this month, this is the super result, but 100% is not a finish, keep on doing Watch&Installs, do not lose concentration!";
                            }
                        }
                        else
                        {
                            int dashboardInstallsCounter = Controller.DashboardInstallsCounter;
                            int dashboardInstallsProgress = Controller.DashboardInstallsPercent;
                            // The phone counts as new when a creation date is set, meaning not
                            // DateTime.MinValue, and fewer than 7 days have passed since then. For
                            // example, a date 3 days back counts as new and one 8 days back does
                            // not.
                            bool isPhoneNewInstalled = Controller.PhoneDateCreated != DateTime.MinValue && (DateTime.UtcNow - Controller.PhoneDateCreated).TotalDays < 7;
                            int dashboardInstallsPoints = Controller.DashboardInstallsPoints;

                            // Only the two lowest bands set contactSupport. In the lowest band a
                            // new phone is excluded and gets a short neutral text with no support
                            // offer.
                            if (dashboardInstallsProgress < 25)
                            {
                                if (isPhoneNewInstalled)
                                {
                                    message = $"So far we have little information available.";
                                }
                                else
                                {
                                    message = $"You have made {dashboardInstallsCounter} installs. According to our statistics this is a low result, this might be related with low space on your phone, perhaps there are some problems with Google Play. If you are sure that this is not the case and the phone was working stably the whole month then get in touch with our support team for assistance.";
                                    contactSupport = true;
                                }
                            }
                            else if (dashboardInstallsProgress < 50)
                            {
                                message = $"You have made {dashboardInstallsCounter} installs this month, this is not bad but you can still do better. If you believe that your phone was working stably the whole month then get in touch with our support team to check if there is something wrong.";
                                contactSupport = true;
                            }
                            else if (dashboardInstallsProgress < 75)
                            {
                                message = $"You have made {dashboardInstallsCounter} installs this month, we know that you could perform better, some users earn more and you can do the same.";
                            }
                            else if (dashboardInstallsProgress <= 99)
                            {
                                message = $"You have made {dashboardInstallsCounter} installs this month, you are among leaders, your phone works smoothly, keep on doing a good job!";
                            }
                            else
                            {
                                // The top band reports the month's points rather than the install
                                // count.
                                message = $"You have {dashboardInstallsPoints} points this month, this is a super result, but 100% is not a finish, installs will still earn you extra points.";
                            }
                        }

                        // A support request adds a second "Support" button. Its delegate asks the
                        // message service to send a support email with a fixed subject and body.
                        if (contactSupport)
                        {
                            ShowInfo(InstallsLabel, message, "Support", () =>
                            {
                                _messageCreatorService.SendEmailSupport("Installs low result on root phone", "My phone was working stably");
                            });
                        }
                        else
                        {
                            ShowInfo(InstallsLabel, message);
                        }
                    }
                    catch (Exception)
                    {
                    }
                });
                return _installsClick;
            }
        }

        private IMvxCommand _monthBonusClick;
        public IMvxCommand MonthBonusClick
        {
            get
            {
                // This command and the two below read no controller data and are not wrapped in
                // try/catch; each always shows the same fixed text.
                _monthBonusClick = _monthBonusClick ?? new MvvmCross.Commands.MvxCommand(() =>
                {
                    ShowInfo("MonthBonus", "Coming soon");
                });
                return _monthBonusClick;
            }
        }

        private IMvxCommand _bonus24Click;
        public IMvxCommand Bonus24Click
        {
            get
            {
                _bonus24Click = _bonus24Click ?? new MvvmCross.Commands.MvxCommand(() =>
                {
                    ShowInfo("Bonus24", "Coming soon");
                });
                return _bonus24Click;
            }
        }

        private IMvxCommand _accountBonus24Click;
        public IMvxCommand AccountBonus24Click
        {
            get
            {
                _accountBonus24Click = _accountBonus24Click ?? new MvvmCross.Commands.MvxCommand(() =>
                {
                    ShowInfo("Bonus24", "Coming soon");
                });
                return _accountBonus24Click;
            }
        }
        
        private IMvxCommand _accountWandiClick;
        public IMvxCommand AccountWandiClick
        {
            get
            {
                _accountWandiClick = _accountWandiClick ?? new MvvmCross.Commands.MvxCommand(() =>
                {
                    try
                    {
                        int uptimeLevel3 = Controller.UptimeLevel3;
                        int userLevel = Controller.UserLevelInt;
                        string message = "";

                        // Applies the same level and uptime gates, with the same texts, as the
                        // "NoRoot" installs branch, but for every type. Once both gates pass, it
                        // shows a fixed explanation with no numbers.
                        if (userLevel < 2)
                        {
                            message = "Watch&Install is available only to users on Level 2 and higher.";
                        }
                        else if (uptimeLevel3 < 50)
                        {
                            message = "Watch&Install tasks, which appears after working 50 hours in passive mode. Currently you've done:" + uptimeLevel3.ToString() + " hours";
                        }
                        else
                        {
                            message = $"Approximate number of video ads to watch before Watch&Install gets available. The % that you see depends on our sponsors, so don't get surprised you your progress will be different on various devices.";
                        }

                        ShowInfo("Watch&Install", message);
                    }
                    catch (Exception)
                    {
                    }
                });
                return _accountWandiClick;
            }
        }

        private IMvxAsyncCommand _detailedInfoCommand;
        public IMvxAsyncCommand DetailedInfoCommand
        {
            get
            {
                // Awaits navigation to the overview fragment, so the command's task completes only
                // when the navigation call returns.
                _detailedInfoCommand = _detailedInfoCommand ?? new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Navigate<FragmentOverviewCommonViewModel>();
                });
                return _detailedInfoCommand;
            }
        }
    }
}
