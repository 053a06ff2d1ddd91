/*
 * Holds the display state of one reward level, and its setters raise change notifications through
 * SetProperty so bound views refresh. Setting IsReached recomputes two derived colors,
 * ColorIndicator and LabelColor, from theme colors. Setting ColorIndicatorBase recomputes only the
 * indicator, so the base color and the reached flag can be assigned in either order. Setting
 * TableInstallsPoints also sets NotAvailableInstalls. The other Table properties are plain
 * bindable hours and points for each earning category.
 */
using MvvmCross.ViewModels;
using MvvmCross.UI;
using MvvmCross.Commands;

namespace ELVILIX.Core.Models.Levels
{
    public class LevelItem : MvxNotifyPropertyChanged
    {
        public LevelItem()
        {
            // Levels start collapsed and carry a default installs label; callers can overwrite
            // both after construction.
            IsViewDetailed = false;
            TableInstallsLabel = "Watch&Install";
        }


        public int Level { get; set; }

        public int ReachPts { get; set; }


        bool _isReached;
        public bool IsReached { get => _isReached;
            set
            {
                // The field is stored before the two updates run, so they read the new value; they
                // run on every set, but each only notifies when its color actually changes.
                SetProperty(ref _isReached, value);
				UpdateIndicator();
                UpdateLabelColor();
            }
        }

        bool _isCanReach;
        public bool IsCanReach
        {
            get => _isCanReach;
            set => SetProperty(ref _isCanReach, value);
        }

		bool _isCanReachIndividually;
		public bool IsCanReachIndividually
		{
			get => _isCanReachIndividually;
			set => SetProperty(ref _isCanReachIndividually, value);
		}



        /// <summary>
        /// The setter writes the field without raising a change event of its own; views see its
        /// effect through ColorIndicator, which UpdateIndicator recomputes.
        /// </summary>
        MvxColor _colorIndicatorBase;
        public MvxColor ColorIndicatorBase
		{
            get => _colorIndicatorBase;
			set
			{
				_colorIndicatorBase = value;
				UpdateIndicator();
			}
		}

        MvxColor _colorIndicator;
		public MvxColor ColorIndicator
		{
			get => _colorIndicator;
			// Only UpdateIndicator writes this, so the indicator always follows IsReached and
			// ColorIndicatorBase.
			private set => SetProperty(ref _colorIndicator, value);
		}


		void UpdateIndicator()
		{
            // A reached level shows the secondary text color whatever its base color is; otherwise
            // it shows the base color, which is the default MvxColor until a caller sets one.
            ColorIndicator = IsReached ? CoreResources.Colors.theme_light_text_secondary : ColorIndicatorBase;
		}



        MvxColor _labelColor;
        public MvxColor LabelColor
        {
            get => _labelColor;
            private set => SetProperty(ref _labelColor, value);
        }

        void UpdateLabelColor()
        {
            // Reached levels get the darker secondary text color and all others the main text
            // color, with no per-level override.
            LabelColor = IsReached ? CoreResources.Colors.theme_light_text_secondary_darker : CoreResources.Colors.theme_light_text_main;
        }




        string _reachButtonText;
        public string ReachButtonText
        {
            get => _reachButtonText;
            set => SetProperty(ref _reachButtonText, value);
        }


        bool _isViewDetailed;
        public bool IsViewDetailed
        {
            get => _isViewDetailed;
            set => SetProperty(ref _isViewDetailed, value);
        }


        string _conditionText;
        public string ConditionText
        {
            get => _conditionText;
            set => SetProperty(ref _conditionText, value);
        }


        int _tableGamesHours;
        public int TableGamesHours
        {
            get => _tableGamesHours;
            set => SetProperty(ref _tableGamesHours, value);
        }

        int _tableGamesPoints;
        public int TableGamesPoints
        {
            get => _tableGamesPoints;
            set => SetProperty(ref _tableGamesPoints, value);
        }


        int _tableSurfingHours;
		public int TableSurfingHours
		{
			get => _tableSurfingHours;
			set => SetProperty(ref _tableSurfingHours, value);
		}

		int _tableSurfingPoints;
		public int TableSurfingPoints
		{
			get => _tableSurfingPoints;
			set => SetProperty(ref _tableSurfingPoints, value);
		}


        int _tablePassiveHours;
		public int TablePassiveHours
		{
			get => _tablePassiveHours;
			set => SetProperty(ref _tablePassiveHours, value);
		}

		int _tablePassivePoints;
		public int TablePassivePoints
		{
			get => _tablePassivePoints;
			set => SetProperty(ref _tablePassivePoints, value);
		}

        
		int _tableBonus24Hours;
		public int TableBonus24Hours
		{
			get => _tableBonus24Hours;
			set => SetProperty(ref _tableBonus24Hours, value);
		}

		int _tableBonus24Points;
		public int TableBonus24Points
		{
			get => _tableBonus24Points;
			set => SetProperty(ref _tableBonus24Points, value);
		}


		int _tableInstallsHours;
		public int TableInstallsHours
		{
			get => _tableInstallsHours;
			set => SetProperty(ref _tableInstallsHours, value);
		}

        string _tableInstallsLabel;
		public string TableInstallsLabel
		{
            get => _tableInstallsLabel;
            set => SetProperty(ref _tableInstallsLabel, value);
		}

		int _tableInstallsPoints;
		public int TableInstallsPoints
		{
			get => _tableInstallsPoints;
            set
            {
                SetProperty(ref _tableInstallsPoints, value);
                // A value of exactly zero marks installs as unavailable, and any other value,
                // negative included, clears the flag. For example 0 gives true and 150 gives
                // false. NotAvailableInstalls keeps a public setter, so a later direct assignment
                // can differ from the points.
                NotAvailableInstalls = value == 0;
            }
		}


		int _tableMonthBonusHours;
		public int TableMonthBonusHours
		{
			get => _tableMonthBonusHours;
			set => SetProperty(ref _tableMonthBonusHours, value);
		}

		int _tableMonthBonusPoints;
		public int TableMonthBonusPoints
		{
			get => _tableMonthBonusPoints;
			set => SetProperty(ref _tableMonthBonusPoints, value);
		}


        float _arrowAlpha;
        public float ArrowAlpha
        {
            get => _arrowAlpha;
            set => SetProperty(ref _arrowAlpha, value);
        }

        bool _notAvailableInstalls;
        public bool NotAvailableInstalls
        {
            get => _notAvailableInstalls;
            set => SetProperty(ref _notAvailableInstalls, value);
        }


	}
}
