/*
 * Drives the earnings calendar screen. On initialization it replaces the shared controller's
 * CalendarEarningsList with four fixed sample days, each holding one to three earning items.
 * Because the list lives on the controller, other code reading Controller sees the same data.
 * SelectedDayEarnings holds the items for the day the view picks and notifies bindings whenever it
 * is replaced.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.Models.Calendar;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System.Collections.ObjectModel;

namespace ELVILIX.Core.ViewModels.Common
{
	public class FragmentCalendarCommonViewModel : FragmentBaseViewModel
	{
		/// <summary>
		/// Protected so that subclasses can reach the same service instances.
		/// </summary>
		protected readonly IControllerService _controllerService;
		protected readonly IMessageCreatorService _messageCreatorService;
		protected readonly IMainMagnetService _mainMagnetService;

		/// <summary>
		/// Starts as null until something assigns a day's items through SelectedDayEarnings.
		/// </summary>
		private ObservableCollection<CalendarDayEarningItem> _selectedDayEarnings;

		public FragmentCalendarCommonViewModel(IControllerService controllerService, IMessageCreatorService messageCreatorService, IMainMagnetService mainMagnetService, IMvxLogProvider logProvider, IMvxNavigationService navigationService)
			: base(logProvider, navigationService)
        {
			_controllerService = controllerService;
            _messageCreatorService = messageCreatorService;
			_mainMagnetService = mainMagnetService;
        }


        /// <summary>
        /// Overwrites any earnings list already on the controller, so each initialization resets it
        /// to the samples below.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();

			// The four sample days sit 27, 28, 29 and 30 days ahead of the current moment.
			Controller.CalendarEarningsList = new List<CalendarDayEarningData>{
				new CalendarDayEarningData{
					// DateTime.Now keeps the time of day. For example, a call at 14:05 gives a
					// Date of today plus 27 days at 14:05, so matching a calendar day needs the
					// Date part only.
					Date = DateTime.Now.AddDays(27),
					Earnings = new List<CalendarDayEarningItem>
					{
						new CalendarDayEarningItem{
							// WatchAndInstall items always use the main accent color in these
							// samples.
							ColorIndicator = CoreResources.Colors.theme_light_accent_main,
							Type = CalendarDayEarningItem.ItemType.WatchAndInstall,
							Name = "Watch&Install",
							Description = "game name1"
						},
						new CalendarDayEarningItem{
							ColorIndicator = CoreResources.Colors.theme_light_accent_main,
							Type = CalendarDayEarningItem.ItemType.WatchAndInstall,
							Name = "Watch&Install",
							Description = "game name2"
						},
						new CalendarDayEarningItem{
							ColorIndicator = CoreResources.Colors.theme_light_accent_main,
							Type = CalendarDayEarningItem.ItemType.WatchAndInstall,
							Name = "Watch&Install",
							Description = "game name3"
						}
					}
				},
				new CalendarDayEarningData{
					Date = DateTime.Now.AddDays(28),
					Earnings = new List<CalendarDayEarningItem>
					{
						new CalendarDayEarningItem{
							// Bonus24 items always use the yellow indicator color.
							ColorIndicator = CoreResources.Colors.theme_light_color_indicator_yellow,
							Type = CalendarDayEarningItem.ItemType.Bonus24,
							Name = "Bonus24",
							Description = "descr2"
						}
					}
				},
				new CalendarDayEarningData{
					Date = DateTime.Now.AddDays(29),
					Earnings = new List<CalendarDayEarningItem>
					{
						new CalendarDayEarningItem{
							// Day 29 mixes both item types, so a single day shows both colors.
							ColorIndicator = CoreResources.Colors.theme_light_accent_main,
							Type = CalendarDayEarningItem.ItemType.WatchAndInstall,
							Name = "Watch&Install",
							Description = "game name"
						},
						new CalendarDayEarningItem{
							ColorIndicator = CoreResources.Colors.theme_light_color_indicator_yellow,
							Type = CalendarDayEarningItem.ItemType.Bonus24,
							Name = "Bonus24",
							Description = "descr2"
						}
					}
				},
				new CalendarDayEarningData{
					Date = DateTime.Now.AddDays(30),
					Earnings = new List<CalendarDayEarningItem>
					{
						new CalendarDayEarningItem{
							// Day 30 holds three items, two of them Bonus24 entries that differ
							// only by description.
							ColorIndicator = CoreResources.Colors.theme_light_accent_main,
							Type = CalendarDayEarningItem.ItemType.WatchAndInstall,
							Name = "Watch&Install",
							Description = "game name"
						},
						new CalendarDayEarningItem{
							ColorIndicator = CoreResources.Colors.theme_light_color_indicator_yellow,
							Type = CalendarDayEarningItem.ItemType.Bonus24,
							Name = "Bonus24",
							Description = "descr21"
						},
						new CalendarDayEarningItem{
							ColorIndicator = CoreResources.Colors.theme_light_color_indicator_yellow,
							Type = CalendarDayEarningItem.ItemType.Bonus24,
							Name = "Bonus24",
							Description = "descr22"
						}
					}
				}
			};
        }

        /// <summary>
        /// Shared with other view models through the controller service; read fresh on every
        /// access.
        /// </summary>
        public ControllerCore Controller
        {
            get { return _controllerService.Controller; }
        }

		public ObservableCollection<CalendarDayEarningItem> SelectedDayEarnings
		{
			get
			{
				return _selectedDayEarnings;
			}
			set
			{
				_selectedDayEarnings = value;
				// The setter stores the given collection without copying it and always raises a
				// change, even when the same instance is assigned again.
				RaisePropertyChanged(() => SelectedDayEarnings);
			}
		}
    }
}
