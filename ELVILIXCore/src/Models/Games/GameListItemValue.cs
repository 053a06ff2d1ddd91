/*
 * Bindable model for one entry in the games list. Name is never set from outside: Package fills it
 * while it is empty or still equals the previous package, and a non-empty Label overrides it.
 * Setting ActionType fans out into the install, uninstall and update flags and the install button
 * text. Setting ErrorDescription toggles IsViewErrorDescription. The other properties are plain or
 * notifying values.
 */
using System;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ELVILIX.Core.Models.Games
{
    public class GameListItemValue : MvxNotifyPropertyChanged
    {
        public GameListItemValue()
        {

        }


        public GameListItemType ListItemType { get; set; }

        public string GroupName { get; set; }


        string _name;
        public string Name { get => _name;
            private set => SetProperty(ref _name, value); }


        string _package;
        public string Package { get => _package;
            set
            {
                // This compares against the old _package, which is why it runs before SetProperty.
                // Name follows the package only while it is empty or still mirrors the old one, so
                // a label set earlier survives. Example: Package "a" then "b" gives Name "b";
                // after Label "Foo", setting Package to "c" leaves Name as "Foo".
                if (string.IsNullOrEmpty(Name) || Name == _package)
                {
                    Name = value;
                }
                SetProperty(ref _package, value);
            }
        }


        string _label;
        public string Label { get => _label;
            set
            {
                SetProperty(ref _label, value);
                // A null or empty label leaves Name unchanged, so Package keeps driving it.
                if (!string.IsNullOrEmpty(value))
                {
                    Name = value;
                }
            }
        }


        int _rewardPoints;
        public int RewardPoints { get => _rewardPoints;
            set => SetProperty(ref _rewardPoints, value); }
        



        GameListItemActionType _actionType;
		public GameListItemActionType ActionType { get => _actionType;
            set
            {
                SetProperty(ref _actionType, value);

                switch (value)
                {
                    // Action types not listed here return without touching the flags, so the flags
                    // keep whatever an earlier ActionType left.
                    default: return;
                    
                    case GameListItemActionType.InstallFirst:
                        IsCanInstall = true;
                        // RewardPoints is read at the moment ActionType is set, so the points must
                        // be set first. Changing RewardPoints later does not refresh this text.
                        // For example, RewardPoints 50 gives "Earn 50 pts".
                        InstallLabel = "Earn " + RewardPoints + " pts";
                        IsCanUninstall = false;
                        IsCanUpdate = false;
                        break;

                    case GameListItemActionType.InstallAgain:
						IsCanInstall = true;
						InstallLabel = "Install";
						IsCanUninstall = false;
						IsCanUpdate = false;
                        break;

                    // Uninstall and Update leave InstallLabel at its previous text; only
                    // IsCanInstall hides the install action.
                    case GameListItemActionType.Uninstall:
						IsCanInstall = false;
						IsCanUninstall = true;
						IsCanUpdate = false;
                        break;

                    case GameListItemActionType.Update:
						IsCanInstall = false;
						IsCanUninstall = false;
						IsCanUpdate = true;
                        break;
                }
            }
        }


        string _installLabel;
        public string InstallLabel { get => _installLabel;
            private set => SetProperty(ref _installLabel, value); }
       

        bool _isCanInstall;
        public bool IsCanInstall { get => _isCanInstall;
            private set => SetProperty(ref _isCanInstall, value); }

        public bool IsCanUninstall { get => _isCanUninstall;
            private set => SetProperty(ref _isCanUninstall, value); }

        public bool IsCanUpdate { get => _isCanUpdate;
            private set => SetProperty(ref _isCanUpdate, value); }


        bool _isCanUninstall;


        bool _isCanUpdate;


        bool _isViewAttention;
        public bool IsViewAttention { get => _isViewAttention;
            set => SetProperty(ref _isViewAttention, value); }


        IMvxCommand _clickCommand;
        public IMvxCommand ClickCommand { get => _clickCommand;
            set => SetProperty(ref _clickCommand, value); }


        string _errorDescription;
        public string ErrorDescription
        {
            get => _errorDescription;
            set 
            { 
                SetProperty(ref _errorDescription, value);
                // The error view is shown exactly when the description is non-empty, and null and
                // empty both hide it.
                IsViewErrorDescription = !string.IsNullOrEmpty(value);
            }
        }


        bool _isViewErrorDescription;
        public bool IsViewErrorDescription { get => _isViewErrorDescription; 
            private set => SetProperty(ref _isViewErrorDescription, value); }


        public bool AutoDelete { get; set; }


        string _serverVersion;
        public string ServerVersion { get => _serverVersion;
            set => SetProperty(ref _serverVersion, value); }


        public bool Our { get; set; }

        public bool IsRvp { get; set; }


        int _percent;
        public int Percent { get => _percent;
            set => SetProperty(ref _percent, value); }


        TimeSpan _workTimeNominal;
        public TimeSpan WorkTimeNominal { get => _workTimeNominal;
            set => SetProperty(ref _workTimeNominal, value); }


		public bool IsAlreadyReceivedPoints { get; set; }

	}
}
