/*
 * Backs the installed-games list. It starts with an empty collection, subscribes to the
 * controller's game-list change event, waits one second and then binds the controller's current
 * game collection. Any later change event replaces GameItems with the controller's collection
 * again, so the list always points at the controller's own instance.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.Models.Games;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace ELVILIX.Core.ViewModels.Common
{
    public class FragmentGamesCommonViewModel
        : FragmentBaseViewModel
    {
        protected readonly IControllerService _controllerService;
        ControllerCore.PropertyChangedHandler onGameItemsChangedHandler;

        public FragmentGamesCommonViewModel(IControllerService controllerService,
            IMvxLogProvider logProvider, IMvxNavigationService navigationService)
            : base(logProvider, navigationService)
        {
            _controllerService = controllerService;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            GameItems = new ObservableCollection<GameListItemValue>();
            onGameItemsChangedHandler = () =>
            {
                GameItems = Controller.GameItems;
            };
            // Subscribing before the delay means a change raised during the wait already updates
            // the list. The assignment after the wait then sets the controller's current
            // collection once more.
            Controller.OnGameItemsChanged += onGameItemsChangedHandler;
            await Task.Delay(1000);    // Fragment will coming to view and than will be data
            await Task.Run(() =>
            {
                return GameItems = Controller.GameItems;
            });
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            Controller.OnGameItemsChanged -= onGameItemsChangedHandler;
            base.ViewDestroy(viewFinishing);
        }
        
        public ControllerCore Controller => _controllerService.Controller;

        private ObservableCollection<GameListItemValue> _gameItems;
        public ObservableCollection<GameListItemValue> GameItems
        {
            get { return _gameItems; }
            set
            {
                SetProperty(ref _gameItems, value);
            }
        }
    }
}
