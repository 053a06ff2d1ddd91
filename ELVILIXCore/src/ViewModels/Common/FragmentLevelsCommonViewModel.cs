/*
 * Backs a levels screen. After initialization it mirrors the controller's level list. Selecting a
 * reachable level copies that level's number, text and per-activity hour and point figures into
 * bindable properties, then raises the flag that shows the conditions panel. The panel stays open
 * until a close request hides it through OnCloseAdditional, or until the controller reports a new
 * level list, which hides it and swaps in the new list. Bound values go through SetProperty, so
 * the view is notified only when a value actually changes.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels.Base;
using ELVILIX.Core.Models.Levels;

namespace ELVILIX.Core.ViewModels.Common
{
    public class FragmentLevelsCommonViewModel : FragmentBaseViewModel
    {
        protected readonly IControllerService _controllerService;
        protected readonly IMessageCreatorService _messageCreatorService;

        /// <summary>
        /// Replaced as a whole rather than edited in place, so each swap raises one change
        /// notification for the view.
        /// </summary>
        private ObservableCollection<LevelItem> _levelsItems;
        private string _installsLabel;
        private MvxCommand<LevelItem> _levelClickCommand;
        private IMvxCommand _reachLevelCommand;
        /// <summary>
        /// True while the conditions panel is visible. DoLevelSelect sets it, and both
        /// OnCloseAdditional and the controller's level-list event clear it.
        /// </summary>
        private bool _isConditionScreenShowed;
        private string _conditionLevel;
        private string _conditionText;
        private bool _isViewLink3LVL;
        private bool _isViewLink7LVL;
        private int _conditionGamesHours;
        private int _conditionGamesPoints;
        private int _conditionSurfingHours;
        private int _conditionSurfingPoints;
        private int _conditionPassiveHours;
        private int _conditionPassivePoints;
        private int _conditionBonus24Hours;
        private int _conditionBonus24Points;
        private int _conditionInstallsHours;
        private int _conditionInstallsPoints;
        private int _conditionMonthBonusHours;
        private int _conditionMonthBonusPoints;
        private ControllerCore.PropertyChangedHandler _onLevelsItemsChanged;

        public FragmentLevelsCommonViewModel(IControllerService controllerService,
            IMessageCreatorService messageCreatorService,
            IMvxLogProvider logProvider,
            IMvxNavigationService navigationService) : base(logProvider, navigationService)
        {
            _controllerService = controllerService;
            _messageCreatorService = messageCreatorService;
            InstallsLabel = "Watch&Install";

            ReachLevelCommand = new MvxCommand(() =>
                {
                });
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // An empty list is published first, so bindings have a non-null collection during the
            // one-second wait before the controller's list is taken.
            LevelsItems = new ObservableCollection<LevelItem>();
            await Task.Delay(1000);
            // The lambda only assigns the property, and that assignment runs on a thread-pool
            // thread.
            await Task.Run(() => { return LevelsItems = Controller.LevelsItems; });

            // The handler is subscribed only after the first load, so a change raised earlier is
            // not seen. On each later change the panel is hidden before the list is replaced,
            // because its copied figures come from an item of the previous list.
            _onLevelsItemsChanged = () =>
            {
                IsConditionScreenShowed = false;
                LevelsItems = Controller.LevelsItems;
            };
            _controllerService.Controller.OnLevelsItemsChanged += _onLevelsItemsChanged;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _controllerService.Controller.OnLevelsItemsChanged -= _onLevelsItemsChanged;
            base.ViewDestroy(viewFinishing);
        }

        /// <summary>
        /// Read through the service on every access, so it returns whatever controller the service
        /// holds at that moment.
        /// </summary>
        public ControllerCore Controller => _controllerService.Controller;

        public ObservableCollection<LevelItem> LevelsItems
        {
            get { return _levelsItems; }
            set { SetProperty(ref _levelsItems, value); }
        }

        public string InstallsLabel
        {
            get { return _installsLabel; }
            set { SetProperty(ref _installsLabel, value); }
        }

        public IMvxCommand LevelClickCommand
        {
            get
            {
                // Created on first read and then reused, so every binding gets the same command
                // instance.
                if (_levelClickCommand == null)
                {
                    _levelClickCommand = new MvxCommand<LevelItem>(DoLevelSelect);
                }

                return _levelClickCommand;
            }
        }

        /// <summary>
        /// Does nothing when IsCanReach is false, which leaves an open panel as it was. A null
        /// argument throws before any property is set. For example, a reachable level 7 sets
        /// ConditionLevel to "7", IsViewLink7LVL to true and IsViewLink3LVL to false.
        /// </summary>
        public void DoLevelSelect(LevelItem selectedLevel)
        {
            if (selectedLevel.IsCanReach)
            {
                ConditionLevel = selectedLevel.Level.ToString();

                ConditionText = selectedLevel.ConditionText;
                if (selectedLevel.Level == 3)
                {
                    IsViewLink3LVL = true;
                }
                else
                {
                    IsViewLink3LVL = false;
                }
                if (selectedLevel.Level == 7)
                {
                    IsViewLink7LVL = true;
                }
                else
                {
                    IsViewLink7LVL = false;
                }
                // Each figure is copied as a plain int. Later changes to the LevelItem therefore
                // show only after it is selected again.
                ConditionGamesHours = selectedLevel.TableGamesHours;
                ConditionSurfingHours = selectedLevel.TableSurfingHours;
                ConditionPassiveHours = selectedLevel.TablePassiveHours;
                ConditionBonus24Hours = selectedLevel.TableBonus24Hours;
                ConditionInstallsHours = selectedLevel.TableInstallsHours;
                ConditionMonthBonusHours = selectedLevel.TableMonthBonusHours;
                ConditionGamesPoints = selectedLevel.TableGamesPoints;
                ConditionSurfingPoints = selectedLevel.TableSurfingPoints; ;
                ConditionPassivePoints = selectedLevel.TablePassivePoints;
                ConditionBonus24Points = selectedLevel.TableBonus24Points;
                ConditionInstallsPoints = selectedLevel.TableInstallsPoints;
                ConditionMonthBonusPoints = selectedLevel.TableMonthBonusPoints;

                // Set last, so the panel appears with all of its figures already in place.
                IsConditionScreenShowed = true;
            }
        }

        public IMvxCommand ReachLevelCommand
        {
            get { return _reachLevelCommand; }
            set { SetProperty(ref _reachLevelCommand, value); }
        }


        public bool IsConditionScreenShowed
        {
            get { return _isConditionScreenShowed; }
            set { SetProperty(ref _isConditionScreenShowed, value); }
        }

        /// <summary>
        /// Returns true only when it hid an open conditions panel, which uses up that close
        /// request. With no panel open it returns false and changes nothing.
        /// </summary>
        public override bool OnCloseAdditional()
        {
            if (IsConditionScreenShowed)
            {
                IsConditionScreenShowed = false;
                return true;
            }
            return false;
        }

        public string ConditionLevel
        {
            get { return _conditionLevel; }
            set { SetProperty(ref _conditionLevel, value); }
        }

        public string ConditionText
        {
            get { return _conditionText; }
            set { SetProperty(ref _conditionText, value); }
        }

        public bool IsViewLink3LVL
        {
            get { return _isViewLink3LVL; }
            set { SetProperty(ref _isViewLink3LVL, value); }
        }

        public bool IsViewLink7LVL
        {
            get { return _isViewLink7LVL; }
            set { SetProperty(ref _isViewLink7LVL, value); }
        }

        public int ConditionGamesHours
        {
            get { return _conditionGamesHours; }
            set { SetProperty(ref _conditionGamesHours, value); }
        }

        public int ConditionGamesPoints
        {
            get { return _conditionGamesPoints; }
            set { SetProperty(ref _conditionGamesPoints, value); }
        }

        public int ConditionSurfingHours
        {
            get { return _conditionSurfingHours; }
            set { SetProperty(ref _conditionSurfingHours, value); }
        }

        public int ConditionSurfingPoints
        {
            get { return _conditionSurfingPoints; }
            set { SetProperty(ref _conditionSurfingPoints, value); }
        }

        public int ConditionPassiveHours
        {
            get { return _conditionPassiveHours; }
            set { SetProperty(ref _conditionPassiveHours, value); }
        }

        public int ConditionPassivePoints
        {
            get { return _conditionPassivePoints; }
            set { SetProperty(ref _conditionPassivePoints, value); }
        }


        public int ConditionBonus24Hours
        {
            get { return _conditionBonus24Hours; }
            set { SetProperty(ref _conditionBonus24Hours, value); }
        }

        public int ConditionBonus24Points
        {
            get { return _conditionBonus24Points; }
            set { SetProperty(ref _conditionBonus24Points, value); }
        }

        public int ConditionInstallsHours
        {
            get { return _conditionInstallsHours; }
            set { SetProperty(ref _conditionInstallsHours, value); }
        }

        public int ConditionInstallsPoints
        {
            get { return _conditionInstallsPoints; }
            set { SetProperty(ref _conditionInstallsPoints, value); }
        }

        public int ConditionMonthBonusHours
        {
            get { return _conditionMonthBonusHours; }
            set { SetProperty(ref _conditionMonthBonusHours, value); }
        }

        public int ConditionMonthBonusPoints
        {
            get { return _conditionMonthBonusPoints; }
            set { SetProperty(ref _conditionMonthBonusPoints, value); }
        }

        /// <summary>
        /// Starts navigation to the games view model without awaiting the task that Navigate
        /// returns.
        /// </summary>
        public void OpenGames()
        {
            try
            {
                NavigationService.Navigate<NoRoot.FragmentGamesNoRootViewModel>();
            }
            catch { }
        }
    }
}
