/*
 * Plain data for one profile row: indicator color, label, counter and percent text, nominal work
 * time, visibility flags and a click command. DisabledAlpha starts at 1 until a caller lowers it.
 */
using System;
using MvvmCross.UI;
using MvvmCross.Commands;

namespace ELVILIX.Core.Models.Home
{
    public class ProfilesItem
    {
        public ProfilesItem()
        {
            DisabledAlpha = 1f;
        }


		public MvxColor ColorIndicator { get; set; }


		public string Label { get; set; }

        public string Counter { get; set; }

		public string Percent { get; set; }


		public TimeSpan NominalWorkTime { get; set; }

        public bool IsViewAttention { get; set; }


        public bool IsViewArrow { get; set; }

        public IMvxCommand OnClick { get; set; }

        public float DisabledAlpha { get; set; }

	}
}
