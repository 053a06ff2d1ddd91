/*
 * One earning category of the overview's top list: its name, bar colour, summed points and the
 * bar's progress (0 to 100).
 */
using MvvmCross.UI;

namespace ELVILIX.Core.Models.Overview
{
    public class TopEarning
    {
        public string Name { get; set; }

        public MvxColor ProgressColor { get; set; }

        public int Earnings { get; set; }

        public float Progress { get; set; }
    }
}
