/*
 * Builds a notice for the history screen when the device's local time differs from UTC, plus a
 * flag that hides the notice when there is no difference. Initialize computes the text once, and
 * the TimeInfoUTC setter derives the visibility flag from that text.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ELVILIX.Core.ViewModels.Common
{
    public class FragmentHistoryCommonViewModel
        : FragmentBaseViewModel
    {
        protected readonly IControllerService _controllerService;

        public FragmentHistoryCommonViewModel(IControllerService controllerService,
            IMvxLogProvider logProvider, IMvxNavigationService navigationService)
            : base(logProvider, navigationService)
        {
            _controllerService = controllerService;

            // An empty string keeps the notice hidden until Initialize decides otherwise.
            TimeInfoUTC = "";
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // The difference is positive when UTC is ahead of the device and negative when it is
            // behind. For example, at UTC+3 it is about -180 minutes, which produces the word
            // "behind".
            TimeSpan timeUTCDiff = DateTime.UtcNow - DateTime.Now;
            int timeMinutesUTCDiff = (int)timeUTCDiff.TotalMinutes;

            if (timeMinutesUTCDiff == 0)
            {
                TimeInfoUTC = "";
            }
            else
            {
                // The extra minute offsets truncation caused by the two separate clock reads. At
                // UTC-5 the difference can come out as 299.99 minutes and be cast to 299; adding 1
                // gives 300, which is 5 hours. Half-hour offsets round down, so 330 minutes
                // becomes 331 and shows 5 hours.
                int timeDiffInHours = (int)TimeSpan.FromMinutes(Math.Abs(timeMinutesUTCDiff) + 1).TotalHours;

                TimeInfoUTC = "The time indicated here is calculated by the server that has UTC time. Since UTC time is either " + (timeMinutesUTCDiff > 0 ? "ahead" : "behind") + " than the time of your device for " + timeDiffInHours.ToString() + (timeDiffInHours == 1 ? " hour" : " hours") + ", the indicated time that phone worked and points earned might differ from actual numbers.";
            }
        }

        public ControllerCore Controller => _controllerService.Controller;

        private string _timeInfoUTC;
        public string TimeInfoUTC
        {
            get { return _timeInfoUTC; }
            set
            {
                _timeInfoUTC = value;
                bool timeInfoUTC_Visibility = string.IsNullOrEmpty(value) ? false : true;
                // Null or empty text hides the notice. The flag is assigned only when it changes,
                // so its notification fires only on a real change.
                if (timeInfoUTC_Visibility != TimeInfoUTC_Visibility)
                {
                    TimeInfoUTC_Visibility = timeInfoUTC_Visibility;
                }
                RaisePropertyChanged(() => TimeInfoUTC);
            }
        }

        private bool _timeInfoUTC_Visibility;
        public bool TimeInfoUTC_Visibility
        {
            get { return _timeInfoUTC_Visibility; }
            set
            {
                _timeInfoUTC_Visibility = value;
                RaisePropertyChanged(() => TimeInfoUTC_Visibility);
            }
        }
    }
}
