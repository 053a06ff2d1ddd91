/*
 * Builds the side menu for standard users by filling the inherited Items collection with one entry
 * per destination screen. Each MenuItem pairs a localized title, looked up by resource key through
 * TextSource, with an icon resource name and an async command. That command asks the navigation
 * service to open the matching view model. Entries are added in a fixed sequence, so the
 * collection order is the order of the Add calls below. Most targets are NoRoot variants, while a
 * few are shared view models.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ELVILIX.Core.ViewModels.Common;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ELVILIX.Core.ViewModels.NoRoot
{
    /// <summary>
    /// Menu view model for standard users; the constructor only forwards its services to the common
    /// menu base.
    /// </summary>
    public class FragmentMenuNoRootViewModel : FragmentMenuCommonViewModel
    {
        public FragmentMenuNoRootViewModel(IMvxLogProvider logProvider, IMvxNavigationService navigationService) 
            : base(logProvider, navigationService)
        {

        }

		/// <summary>
		/// Awaits the base initialization first, then builds the list, so the menu exists only
		/// after Initialize completes.
		/// </summary>
		public async override Task Initialize()
		{
			await base.Initialize();
			// A fresh collection is assigned on every call, so running Initialize again rebuilds
			// the eleven entries instead of appending duplicates.
			Items = new ObservableCollection<MenuItem>();
			// Each command wraps a single Navigate call and passes null as the can-execute
			// predicate, so every entry stays enabled.
			Items.Add(new MenuItem
			{
                OpenAction = new MvxAsyncCommand(async () => await NavigationService.Navigate<FragmentGamesNoRootViewModel>(),null),
				Title = TextSource.GetText("label_place_games"),
				IconDrawable = "vector_icon_games"
			});
			Items.Add(new MenuItem
			{
				OpenAction = new MvxAsyncCommand(async () => await NavigationService.Navigate<FragmentDashboardNoRootViewModel>(), null),
				Title = TextSource.GetText("label_place_dashboard"),
				IconDrawable = "vector_icon_dashboard"
			});
			// Earn more, Overview and Contact us open the Common view models directly, since they
			// have no NoRoot subclass.
			Items.Add(new MenuItem
			{
				OpenAction = new MvxAsyncCommand(async () => await NavigationService.Navigate<FragmentEarnMoreCommonViewModel>(), null),
				Title = TextSource.GetText("label_place_earnmore"),
				IconDrawable = "vector_icon_earnmore"
			});
			Items.Add(new MenuItem
			{
				OpenAction = new MvxAsyncCommand(async () => await NavigationService.Navigate<FragmentLevelsNoRootViewModel>(), null),
				Title = TextSource.GetText("label_place_levels"),
				IconDrawable = "vector_icon_levels"
			});
			Items.Add(new MenuItem
			{
				OpenAction = new MvxAsyncCommand(async () => await NavigationService.Navigate<FragmentHistoryNoRootViewModel>(), null),
				Title = TextSource.GetText("label_place_history"),
				IconDrawable = "vector_icon_history"
			});

			// Redeem and Profile also open shared view models.
			Items.Add(new MenuItem
			{
				OpenAction = new MvxAsyncCommand(async () => await NavigationService.Navigate<FragmentRedeemCommonViewModel>(), null),
				Title = TextSource.GetText("label_place_redeem"),
				IconDrawable = "vector_icon_redeem"
			});

			Items.Add(new MenuItem
			{
				OpenAction = new MvxAsyncCommand(async () => await NavigationService.Navigate<FragmentRedeemHistoryNoRootViewModel>(), null),
				Title = TextSource.GetText("label_place_redeem_history"),
				IconDrawable = "vector_icon_redeem_history"
			});			

			Items.Add(new MenuItem
			{
				OpenAction = new MvxAsyncCommand(async () => await NavigationService.Navigate<FragmentSettingsNoRootViewModel>(), null),
				Title = TextSource.GetText("label_place_settings"),
				IconDrawable = "vector_icon_settings"
			});

			Items.Add(new MenuItem
			{
				OpenAction = new MvxAsyncCommand(async () => await NavigationService.Navigate<FragmentProfileCommonViewModel>(), null),
				Title = TextSource.GetText("label_place_profile"),
				IconDrawable = "vector_icon_profile"
			});

			Items.Add(new MenuItem
			{
				OpenAction = new MvxAsyncCommand(async () => await NavigationService.Navigate<FragmentOverviewCommonViewModel>(), null),
				Title = TextSource.GetText("label_place_overview"),
				IconDrawable = "vector_icon_overview"
			});

			Items.Add(new MenuItem
			{
				OpenAction = new MvxAsyncCommand(async () => await NavigationService.Navigate<FragmentContactUsCommonViewModel>(), null),
				Title = TextSource.GetText("label_place_contact_us"),
				IconDrawable = "vector_icon_about_us"
			});
		}
	}
}
