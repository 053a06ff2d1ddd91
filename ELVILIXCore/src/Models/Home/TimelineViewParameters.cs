/*
 * Layout values for one timeline segment: a relative weight, four per-corner integers, and a
 * background color that defaults to the theme's main accent.
 */
using MvvmCross.UI;

namespace ELVILIX.Core.Models.Home
{
    public class TimelineViewParameters
    {
        public TimelineViewParameters()
        {
            BackgroundColor = CoreResources.Colors.theme_light_accent_main;
        }


        public float Weight { get; set; }

        public MvxColor BackgroundColor { get; set; }


        public int CornerLeftTop { get; set; }

        public int CornerRightTop { get; set; }

        public int CornerRightBottom { get; set; }

        public int CornerLeftBottom { get; set; }


    }
}
