/*
 * Turns per-day point statistics from the controller into the overview screen's bindable state.
 * Initialize loads the controller's current data into UpdateBindableData, then subscribes that
 * method to OverviewDataChanged so later data takes the same path. UpdateBindableData sums five
 * categories for each period, keeps the four highest, gives each a relative progress value and
 * collects their daily series into the TopEarnings* and Charts* properties. UpdatePeriodDrawables
 * then copies one period into TopEarningsBindable, TopLabelBindable and a new chart from
 * CreateChartModel, and highlights that period's tab. The three select commands call it, and every
 * data update shows the week again.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.Models.Overview;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.UI;
using MvvmCross.Views;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace ELVILIX.Core.ViewModels.Common
{
	internal class FragmentOverviewCommonViewModel : FragmentBaseViewModel
	{
		protected readonly IControllerService _controllerService;

		/// <summary>
		/// Read only for IsRoot, which picks the label used for the installs category.
		/// </summary>
		private readonly IMainMagnetService _mainMagnetService;

		/// <summary>
		/// The three background fields hold drawable resource names. A selected tab's name ends in
		/// "_selected", and UpdatePeriodDrawables uses that suffix to find which tab to reset.
		/// </summary>
		private string _backgroundDrawableDay;

		private IMvxCommand _selectDayCommand;

		private string _backgroundDrawableWeek;

		private IMvxCommand _selectWeekCommand;

		private string _backgroundDrawableMonth;

		private IMvxCommand _selectMonthCommand;

		private string _topLabelBindable;

		private ObservableCollection<TopEarning> _topEarningsBindable;

		private PlotModel _chartsModelBindable;

        private ObservableCollection<ObservableCollection<int>> _overviewChartPoints;

		public FragmentOverviewCommonViewModel(IControllerService controllerService, IMainMagnetService mainMagnetService, IMvxLogProvider logProvider, IMvxNavigationService navigationService) : base(logProvider, navigationService)
		{
			_controllerService = controllerService;
			_mainMagnetService = mainMagnetService;
		}

		public override async Task Initialize()
		{
			await base.Initialize();
			// The current data is applied before the handler is attached, so the screen is filled
			// even if the event never fires again.
			UpdateBindableData(_controllerService.Controller.OverviewData, _controllerService.Controller.OverviewDataDay);
			// UpdateBindableData's signature matches the event handler, so the method is attached
			// directly. Every later change rebuilds all three periods and switches the view back
			// to the week.
			_controllerService.Controller.OverviewDataChanged += UpdateBindableData;
		}

		public override void ViewDestroy(bool viewFinishing = true)
		{
			_controllerService.Controller.OverviewDataChanged -= UpdateBindableData;
			base.ViewDestroy(viewFinishing);
		}

		public ControllerCore Controller => _controllerService.Controller;

		/// <summary>
		/// Builds the ranked totals and daily series for yesterday, the week and the month.
		/// receivedData feeds the week and month, and receivedDataDay feeds yesterday. All results
		/// are stored on properties and nothing is returned. The final call to
		/// UpdatePeriodDrawables publishes the week to the view.
		/// </summary>
		public void UpdateBindableData(List<DayStats> receivedData, List<DayStats> receivedDataDay)
		{
			// A null or empty receivedData leaves every property, and what the view shows,
			// unchanged.
			if (receivedData != null && receivedData.Count > 0)
			{
				try
				{
                    // The label for the installs category depends on IsRoot. The totals below find
                    // that entry by this same variable, and the chart switch accepts both possible
                    // labels.
                    string installsLabel = "Watch&Install";
                    if (_mainMagnetService.IsRoot)
                    {
                        installsLabel = "Installs";
                    }
                    // Each period gets four series slots, one per ranked category. The loops
                    // further down fill them in reverse rank order.
                    ChartsDay = new List<List<int>>
					{
						new List<int>(),
						new List<int>(),
						new List<int>(),
						new List<int>()
					};
					ChartsWeek = new List<List<int>>
					{
						new List<int>(),
						new List<int>(),
						new List<int>(),
						new List<int>()
					};
					ChartsMonth = new List<List<int>>
					{
						new List<int>(),
						new List<int>(),
						new List<int>(),
						new List<int>()
					};
					// Each period gets new TopEarning objects, so totals from an earlier update
					// never carry over. The names must stay unique because the summing code finds
					// each entry with FirstOrDefault by name.
					TopEarningsDay = new List<TopEarning>
					{
						new TopEarning
						{
							Name = "Games",
							ProgressColor = CoreResources.Colors.theme_light_color_indicator_violet
						},
						new TopEarning
						{
							Name = "Surfing",
							ProgressColor = CoreResources.Colors.theme_light_accent_main
						},
						new TopEarning
						{
							Name = installsLabel,
							ProgressColor = CoreResources.Colors.theme_light_color_indicator_yellow
						},
						new TopEarning
						{
							Name = "Offers",
							ProgressColor = CoreResources.Colors.theme_light_accent_secondary
						},
						new TopEarning
						{
							Name = "Bonuses",
							ProgressColor = CoreResources.Colors.theme_light_color_indicator_pink
						}
					};
					TopEarningsWeek = new List<TopEarning>
					{
						new TopEarning
						{
							Name = "Games",
							ProgressColor = CoreResources.Colors.theme_light_color_indicator_violet
						},
						new TopEarning
						{
							Name = "Surfing",
							ProgressColor = CoreResources.Colors.theme_light_accent_main
						},
						new TopEarning
						{
							Name = installsLabel,
							ProgressColor = CoreResources.Colors.theme_light_color_indicator_yellow
						},
						new TopEarning
						{
							Name = "Offers",
							ProgressColor = CoreResources.Colors.theme_light_accent_secondary
						},
						new TopEarning
						{
							Name = "Bonuses",
							ProgressColor = CoreResources.Colors.theme_light_color_indicator_pink
						}
					};
					TopEarningsMonth = new List<TopEarning>
					{
						new TopEarning
						{
							Name = "Games",
							ProgressColor = CoreResources.Colors.theme_light_color_indicator_violet
						},
						new TopEarning
						{
							Name = "Surfing",
							ProgressColor = CoreResources.Colors.theme_light_accent_main
						},
						new TopEarning
						{
							Name = installsLabel,
							ProgressColor = CoreResources.Colors.theme_light_color_indicator_yellow
						},
						new TopEarning
						{
							Name = "Offers",
							ProgressColor = CoreResources.Colors.theme_light_accent_secondary
						},
						new TopEarning
						{
							Name = "Bonuses",
							ProgressColor = CoreResources.Colors.theme_light_color_indicator_pink
						}
					};
					// Sorting by date, oldest first, puts the most recent seven days at the end of
					// the list, where the week window reads them.
					List<DayStats> stats = (from od in receivedData
					orderby od.date
					select od).ToList();
					// If receivedDataDay is null, this query throws inside the try block. The
					// empty catch then ends the update before the view is refreshed.
					List<DayStats> dayStats = (from od in receivedDataDay
					orderby od.date
					select od).ToList();
					// Yesterday's totals add up every entry in receivedDataDay, however many
					// entries it holds.
					foreach (DayStats item in dayStats)
					{
						TopEarningsDay.FirstOrDefault((TopEarning e) => e.Name == "Games").Earnings += item.gamespts;
						TopEarningsDay.FirstOrDefault((TopEarning e) => e.Name == "Surfing").Earnings += item.sitespts;
						TopEarningsDay.FirstOrDefault((TopEarning e) => e.Name == installsLabel).Earnings += item.installspts;
						TopEarningsDay.FirstOrDefault((TopEarning e) => e.Name == "Offers").Earnings += item.offerspts;
						TopEarningsDay.FirstOrDefault((TopEarning e) => e.Name == "Bonuses").Earnings += item.bonusespts;
					}
					for (int j = 0; j < stats.Count; j++)
					{
						// The week covers the last seven sorted entries. For example, with 30
						// entries j runs from 23 to 29; with 5 entries all of them count. Every
						// entry also counts toward the month below.
						if (j >= stats.Count - 7)
						{
							TopEarningsWeek.FirstOrDefault((TopEarning e) => e.Name == "Games").Earnings += stats[j].gamespts;
							TopEarningsWeek.FirstOrDefault((TopEarning e) => e.Name == "Surfing").Earnings += stats[j].sitespts;
							TopEarningsWeek.FirstOrDefault((TopEarning e) => e.Name == installsLabel).Earnings += stats[j].installspts;
							TopEarningsWeek.FirstOrDefault((TopEarning e) => e.Name == "Offers").Earnings += stats[j].offerspts;
							TopEarningsWeek.FirstOrDefault((TopEarning e) => e.Name == "Bonuses").Earnings += stats[j].bonusespts;
						}
						TopEarningsMonth.FirstOrDefault((TopEarning e) => e.Name == "Games").Earnings += stats[j].gamespts;
						TopEarningsMonth.FirstOrDefault((TopEarning e) => e.Name == "Surfing").Earnings += stats[j].sitespts;
						TopEarningsMonth.FirstOrDefault((TopEarning e) => e.Name == installsLabel).Earnings += stats[j].installspts;
						TopEarningsMonth.FirstOrDefault((TopEarning e) => e.Name == "Offers").Earnings += stats[j].offerspts;
						TopEarningsMonth.FirstOrDefault((TopEarning e) => e.Name == "Bonuses").Earnings += stats[j].bonusespts;
					}
					// Only the four highest categories are kept, so one of the five is always
					// dropped. OrderByDescending is a stable sort, so tied categories keep their
					// list order: Games, Surfing, installs, Offers, Bonuses.
					TopEarningsDay = TopEarningsDay.OrderByDescending((TopEarning e) => e.Earnings).ToList().GetRange(0, 4);
					TopEarningsWeek = TopEarningsWeek.OrderByDescending((TopEarning e) => e.Earnings).ToList().GetRange(0, 4);
					TopEarningsMonth = TopEarningsMonth.OrderByDescending((TopEarning e) => e.Earnings).ToList().GetRange(0, 4);
					List<List<TopEarning>> periodEarnings = new List<List<TopEarning>>();
					periodEarnings.Add(TopEarningsDay);
					periodEarnings.Add(TopEarningsWeek);
					periodEarnings.Add(TopEarningsMonth);
					foreach (List<TopEarning> earnings in periodEarnings)
					{
						// Progress scales each category between the smallest and largest of the
						// four, from 0 to 100. For example, earnings 50, 30, 20 and 10 give a
						// minimum of 10 and a range of 40, so the progress values are 100, 50, 25
						// and 0.
						int minEarnings = earnings.Min((TopEarning e) => e.Earnings);
						float earningsRange = earnings.Max((TopEarning e) => e.Earnings) - minEarnings;
						foreach (TopEarning earning in earnings)
						{
							// When all four earnings are equal the range is zero, and every bar
							// gets a fixed 20 so nothing is divided by zero.
							earning.Progress = ((!(earningsRange > 0f)) ? 20f : ((earning.Earnings - minEarnings) / earningsRange * 100f));
						}
					}
					for (int dayIndex = 0; dayIndex < dayStats.Count; dayIndex++)
					{
						DayStats day = dayStats[dayIndex];
						// Slot chartIndex holds the category ranked Count-1-chartIndex. So slot 3
						// holds the top earner and slot 0 the fourth, and CreateChartModel adds
						// the top earner's line last.
						for (int chartIndex = TopEarningsDay.Count - 1; chartIndex >= 0; chartIndex--)
						{
							switch (TopEarningsDay[TopEarningsDay.Count - 1 - chartIndex].Name)
							{
							case "Games":
								ChartsDay[chartIndex].Add(day.gamespts);
								break;
							case "Surfing":
								ChartsDay[chartIndex].Add(day.sitespts);
								break;
							// Both installs labels map to installspts, so the switch works
							// whichever label IsRoot chose.
							case "Installs":
							case "Watch&Install":
								ChartsDay[chartIndex].Add(day.installspts);
								break;
							case "Offers":
								ChartsDay[chartIndex].Add(day.offerspts);
								break;
							case "Bonuses":
								ChartsDay[chartIndex].Add(day.bonusespts);
								break;
							}
						}
					}
					// Starts at the same seven-entry window as the week totals. Math.Max keeps the
					// start at zero when there are fewer than seven entries.
					for (int weekIndex = Math.Max(0, stats.Count - 7); weekIndex < stats.Count; weekIndex++)
					{
						DayStats weekDay = stats[weekIndex];
						for (int chartIndex = TopEarningsWeek.Count - 1; chartIndex >= 0; chartIndex--)
						{
							switch (TopEarningsWeek[TopEarningsWeek.Count - 1 - chartIndex].Name)
							{
							case "Games":
								ChartsWeek[chartIndex].Add(weekDay.gamespts);
								break;
							case "Surfing":
								ChartsWeek[chartIndex].Add(weekDay.sitespts);
								break;
							case "Installs":
							case "Watch&Install":
								ChartsWeek[chartIndex].Add(weekDay.installspts);
								break;
							case "Offers":
								ChartsWeek[chartIndex].Add(weekDay.offerspts);
								break;
							case "Bonuses":
								ChartsWeek[chartIndex].Add(weekDay.bonusespts);
								break;
							}
						}
					}
					// The month chart plots every entry of receivedData, so its length is whatever
					// the controller provides.
					for (int monthIndex = 0; monthIndex < stats.Count; monthIndex++)
					{
						DayStats monthDay = stats[monthIndex];
						for (int chartIndex = TopEarningsMonth.Count - 1; chartIndex >= 0; chartIndex--)
						{
							switch (TopEarningsMonth[TopEarningsMonth.Count - 1 - chartIndex].Name)
							{
							case "Games":
								ChartsMonth[chartIndex].Add(monthDay.gamespts);
								break;
							case "Surfing":
								ChartsMonth[chartIndex].Add(monthDay.sitespts);
								break;
							case "Installs":
							case "Watch&Install":
								ChartsMonth[chartIndex].Add(monthDay.installspts);
								break;
							case "Offers":
								ChartsMonth[chartIndex].Add(monthDay.offerspts);
								break;
							case "Bonuses":
								ChartsMonth[chartIndex].Add(monthDay.bonusespts);
								break;
							}
						}
					}
					// Every data update shows the week, whichever tab was selected before.
					UpdatePeriodDrawables(PeriodType.Week);
				}
				catch (Exception)
				{
				}
            }
        }

		public string BackgroundDrawableDay
		{
			get
			{
				return _backgroundDrawableDay;
			}
			set
			{
				_backgroundDrawableDay = value;
				RaisePropertyChanged(() => BackgroundDrawableDay);
			}
		}

		/// <summary>
		/// The command is created on first access and then cached, so bindings always get the same
		/// instance.
		/// </summary>
		public IMvxCommand SelectDayCommand
		{
			get
			{
				if (_selectDayCommand == null)
				{
					_selectDayCommand = new MvxCommand(delegate
					{
						UpdatePeriodDrawables(PeriodType.Day);
					});
				}
				return _selectDayCommand;
			}
		}

		public string BackgroundDrawableWeek
		{
			get
			{
				return _backgroundDrawableWeek;
			}
			set
			{
				_backgroundDrawableWeek = value;
				RaisePropertyChanged(() => BackgroundDrawableWeek);
			}
		}

		public IMvxCommand SelectWeekCommand
		{
			get
			{
				if (_selectWeekCommand == null)
				{
					_selectWeekCommand = new MvxCommand(delegate
					{
						UpdatePeriodDrawables(PeriodType.Week);
					});
				}
				return _selectWeekCommand;
			}
		}

		public string BackgroundDrawableMonth
		{
			get
			{
				return _backgroundDrawableMonth;
			}
			set
			{
				_backgroundDrawableMonth = value;
				RaisePropertyChanged(() => BackgroundDrawableMonth);
			}
		}

		public IMvxCommand SelectMonthCommand
		{
			get
			{
				if (_selectMonthCommand == null)
				{
					_selectMonthCommand = new MvxCommand(delegate
					{
						UpdatePeriodDrawables(PeriodType.Month);
					});
				}
				return _selectMonthCommand;
			}
		}

		/// <summary>
		/// Resets whichever tab carries the "_selected" suffix, marks the requested one and
		/// publishes that period's top four, chart and label. If any of this throws, it stops
		/// quietly and the view keeps whatever was already set.
		/// </summary>
		private void UpdatePeriodDrawables(PeriodType period)
		{
			try
			{
				// A null name also counts as unselected, so the first call gives all three tabs
				// their base drawable before one is marked.
				if (BackgroundDrawableDay == null || BackgroundDrawableDay.EndsWith("_selected"))
				{
					BackgroundDrawableDay = "container_background_rounded_cells_item_left";
				}
				if (BackgroundDrawableWeek == null || BackgroundDrawableWeek.EndsWith("_selected"))
				{
					BackgroundDrawableWeek = "container_background_rounded_cells_item_center";
				}
				if (BackgroundDrawableMonth == null || BackgroundDrawableMonth.EndsWith("_selected"))
				{
					BackgroundDrawableMonth = "container_background_rounded_cells_item_right";
				}
				switch (period)
				{
				case PeriodType.Day:
					BackgroundDrawableDay = "container_background_rounded_cells_item_left_selected";
					// Wrapping in a new ObservableCollection hands the view a fresh collection, so
					// the property change is raised even when the same period is chosen twice.
					TopEarningsBindable = new ObservableCollection<TopEarning>(TopEarningsDay);
					List<MvxColor> dayColors = (from x in TopEarningsDay
					select x.ProgressColor).ToList();
					// The colours come in rank order but the series are stored in reverse.
					// Reversing the colours makes colour i match series i, so each line keeps the
					// colour of its progress bar.
					dayColors.Reverse();
					// Each series is copied with ToList before charting, so the chart gets its own
					// lists.
					ChartsModelBindable = CreateChartModel((from x in ChartsDay
					select x.ToList()).ToList(), dayColors);
					TopLabelBindable = "Yesterday";
					break;
				case PeriodType.Week:
					BackgroundDrawableWeek = "container_background_rounded_cells_item_center_selected";
					TopEarningsBindable = new ObservableCollection<TopEarning>(TopEarningsWeek);
					List<MvxColor> weekColors = (from x in TopEarningsWeek
					select x.ProgressColor).ToList();
					weekColors.Reverse();
					ChartsModelBindable = CreateChartModel((from x in ChartsWeek
					select x.ToList()).ToList(), weekColors);
					TopLabelBindable = "Week";
					break;
				case PeriodType.Month:
					BackgroundDrawableMonth = "container_background_rounded_cells_item_right_selected";
					TopEarningsBindable = new ObservableCollection<TopEarning>(TopEarningsMonth);
					List<MvxColor> monthColors = (from x in TopEarningsMonth
					select x.ProgressColor).ToList();
					monthColors.Reverse();
					ChartsModelBindable = CreateChartModel((from x in ChartsMonth
					select x.ToList()).ToList(), monthColors);
					TopLabelBindable = "Month";
					break;
				}
			}
			catch (Exception)
			{
			}
		}

		public string TopLabelBindable
		{
			get
			{
				return _topLabelBindable;
			}
			set
			{
				SetProperty(ref _topLabelBindable, value, "TopLabelBindable");
				RaisePropertyChanged(() => TopLabelBindable);
			}
		}

		/// <summary>
		/// Holds the ranked top four after each update; it is null until the first non-empty
		/// update.
		/// </summary>
		public List<TopEarning> TopEarningsDay
		{
			get;
			set;
		}

		public List<TopEarning> TopEarningsWeek
		{
			get;
			set;
		}

		public List<TopEarning> TopEarningsMonth
		{
			get;
			set;
		}

		public ObservableCollection<TopEarning> TopEarningsBindable
		{
			get
			{
				return _topEarningsBindable;
			}
			set
			{
				SetProperty(ref _topEarningsBindable, value, "TopEarningsBindable");
				RaisePropertyChanged(() => TopEarningsBindable);
			}
		}

		/// <summary>
		/// Four daily series per period, indexed in reverse rank order. They are rebuilt with each
		/// update and read only when a chart is created.
		/// </summary>
		private List<List<int>> ChartsDay
		{
			get;
			set;
		}

		private List<List<int>> ChartsWeek
		{
			get;
			set;
		}

		private List<List<int>> ChartsMonth
		{
			get;
			set;
		}

		public PlotModel ChartsModelBindable
		{
			get
			{
				return _chartsModelBindable;
			}
			set
			{
				_chartsModelBindable = value;
				RaisePropertyChanged(() => ChartsModelBindable);
			}
		}

		public ObservableCollection<ObservableCollection<int>> OverviewChartPoints
		{
			get
			{
				return _overviewChartPoints;
			}
			set
			{
				SetProperty(ref _overviewChartPoints, value, "OverviewChartPoints");
				RaisePropertyChanged(() => OverviewChartPoints);
			}
		}

		/// <summary>
		/// Builds a chart with one smoothed line per non-empty series and a circle on its last
		/// point. Both axes are fixed to the data range plus padding, so zoom and pan are off. It
		/// returns null if anything throws.
		/// </summary>
		public static PlotModel CreateChartModel(List<List<int>> charts, List<MvxColor> chartColors)
		{
			try
			{
				double minY = 0.0;
				double maxY = 0.0;
				// The x axis starts at -1 so the left end of each line can be drawn before the
				// first day at x = 0.
				double minX = -1.0;
				double maxX = 0.0;
				foreach (List<int> chart in charts)
				{
					foreach (int point in chart)
					{
						if (point > maxY)
						{
							maxY = point;
						}
					}
					// maxX is the highest point index among all series, that is, the longest
					// series length minus one.
					if (chart.Count - 1 > maxX)
					{
						maxX = chart.Count - 1;
					}
				}
				// If every series has at most one point, maxX stays 0. It is raised to 1 so the x
				// axis still has a width.
				if (maxX == 0.0)
				{
					maxX = 1.0;
				}
				if (maxY == 0.0)
				{
					maxY = 1.0;
				}
				// Ten percent of maxY is added above and below the data. For example, a peak of
				// 450 gives padding 45, so y runs from -45 to 495. With a longest series of seven
				// points, x runs from -1 to 6.6.
				double padding = maxY * 0.1;
				maxY += padding;
				minY -= padding;
				maxX += maxX * 0.1;
				MvxColor backgroundColor = CoreResources.Colors.theme_light_main_background;
				MvxColor textColor = CoreResources.Colors.theme_light_text_secondary;
				MvxColor gridColor = CoreResources.Colors.theme_light_line_spliter;
				PlotModel plotModel = new PlotModel
				{
					Background = OxyColor.FromArgb((byte)backgroundColor.A, (byte)backgroundColor.R, (byte)backgroundColor.G, (byte)backgroundColor.B),
					IsLegendVisible = true,
					PlotAreaBorderColor = OxyColors.Transparent,
					TextColor = OxyColor.FromArgb((byte)textColor.A, (byte)textColor.R, (byte)textColor.G, (byte)textColor.B)
				};
				LinearAxis xAxis = new LinearAxis
				{
					Position = AxisPosition.Bottom,
					Minimum = minX,
					AbsoluteMinimum = minX,
					Maximum = maxX,
					AbsoluteMaximum = maxX,
					IsZoomEnabled = false,
					IsPanEnabled = false,
					IsAxisVisible = false,
					TickStyle = TickStyle.None
				};
				// The grid step follows the padded maximum: above 1000 it is 1000, above 100 it is
				// 100, otherwise 10. A maxY of 495 gives gridlines every 100.
				double majorStep = (maxY > 1000.0) ? 1000 : ((maxY > 100.0) ? 100 : 10);
				// The label formatter shows values of 1000 or more as whole thousands with "k",
				// truncating, so 2500 reads "2k". Smaller values are printed as they are.
				LinearAxis yAxis = new LinearAxis
				{
					Position = AxisPosition.Right,
					MinimumMajorStep = majorStep,
					MajorStep = majorStep,
					MajorTickSize = majorStep,
					MajorGridlineColor = OxyColor.FromArgb(128, (byte)gridColor.R, (byte)gridColor.G, (byte)gridColor.B),
					MajorGridlineStyle = LineStyle.Solid,
					LabelFormatter = (double value) => (!(value >= 1000.0)) ? value.ToString() : ((int)(value / 1000.0)).ToString() + "k",
					FontSize = 14.0,
					Minimum = minY,
					AbsoluteMinimum = minY,
					Maximum = maxY,
					AbsoluteMaximum = maxY,
					IsZoomEnabled = false,
					IsPanEnabled = false,
					IsAxisVisible = true,
					TickStyle = TickStyle.None
				};
				plotModel.Axes.Add(xAxis);
				plotModel.Axes.Add(yAxis);
				for (int i = 0; i < charts.Count; i++)
				{
					List<int> points = charts[i];
					// Empty series are skipped but still take up their index, so the colour for a
					// later series is unchanged.
					if (points.Count <= 0)
					{
						continue;
					}
					// The modulo reuses colours from the start if there are more series than
					// colours.
					MvxColor mvxColor = chartColors[i % chartColors.Count];
					LineSeries lineSeries = new LineSeries
					{
						StrokeThickness = 2.0,
						MarkerType = MarkerType.None,
						MarkerSize = 2.0,
						MarkerStrokeThickness = 1.0,
						Color = OxyColor.FromArgb((byte)mvxColor.A, (byte)mvxColor.R, (byte)mvxColor.G, (byte)mvxColor.B),
						MarkerFill = OxyColor.FromArgb((byte)backgroundColor.A, (byte)backgroundColor.R, (byte)backgroundColor.G, (byte)backgroundColor.B),
						MarkerStroke = OxyColor.FromArgb((byte)mvxColor.A, (byte)mvxColor.R, (byte)mvxColor.G, (byte)mvxColor.B),
						InterpolationAlgorithm = InterpolationAlgorithms.CanonicalSpline
					};
					// This second series has an invisible line and exists only to draw one circle
					// marker at the series' last point.
					LineSeries markerSeries = new LineSeries
					{
						StrokeThickness = 0.0,
						MarkerType = MarkerType.Circle,
						MarkerSize = 2.0,
						MarkerStrokeThickness = 2.0,
						Color = OxyColors.Transparent,
						MarkerFill = OxyColor.FromArgb((byte)backgroundColor.A, (byte)backgroundColor.R, (byte)backgroundColor.G, (byte)backgroundColor.B),
						MarkerStroke = OxyColor.FromArgb((byte)mvxColor.A, (byte)mvxColor.R, (byte)mvxColor.G, (byte)mvxColor.B)
					};
					// With more than one point, the first value is repeated at x = minX, so the
					// line reaches the left edge of the plot.
					if (points.Count > 1)
					{
						lineSeries.Points.Add(new DataPoint(minX, points[0]));
					}
					for (int j = 0; j < points.Count; j++)
					{
						lineSeries.Points.Add(new DataPoint(j, points[j]));
					}
					// The marker is placed at the last point, drawn over the line in the same
					// colour.
					markerSeries.Points.Add(new DataPoint(points.Count - 1, points[points.Count - 1]));
					plotModel.Series.Add(lineSeries);
					plotModel.Series.Add(markerSeries);
				}
				return plotModel;
			}
			catch
			{
			}
			// Only reached when building the chart threw; the bound chart then becomes null.
			return null;
		}

		/// <summary>
		/// Picks the tab, data set and label in UpdatePeriodDrawables. A value with no matching
		/// case only resets the tab drawables.
		/// </summary>
		private enum PeriodType
		{
			None,
			Day,
			Week,
			Month
		}
	}
}
