/*
 * Stand-in of MvvmCross written for this project: a colour with alpha, red, green and blue
 * channels (0-255), parsed from "#AARRGGBB" or "#RRGGBB". Two colours with the same channels are
 * equal.
 */
using System;
using System.Globalization;

namespace MvvmCross.UI
{
    public class MvxColor : IEquatable<MvxColor>
    {
        public MvxColor(int red, int green, int blue, int alpha = 255)
        {
            R = red;
            G = green;
            B = blue;
            A = alpha;
        }

        public MvxColor(int argb)
            : this((argb >> 16) & 0xff, (argb >> 8) & 0xff, argb & 0xff, (argb >> 24) & 0xff)
        {
        }

        public int A { get; }
        public int R { get; }
        public int G { get; }
        public int B { get; }

        public int ARGB => (A << 24) | (R << 16) | (G << 8) | B;

        /// <summary>
        /// Reads "#AARRGGBB" or "#RRGGBB" (the '#' may be left out); six digits mean an opaque colour.
        /// </summary>
        public static MvxColor ParseHexString(string hexString)
        {
            var digits = hexString.TrimStart('#');
            if (digits.Length != 6 && digits.Length != 8)
                throw new FormatException("Not a #RRGGBB or #AARRGGBB colour: " + hexString);
            var value = uint.Parse(digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (digits.Length == 6)
                value |= 0xff000000;
            return new MvxColor((int)value);
        }

        public bool Equals(MvxColor other) => other is not null && ARGB == other.ARGB;

        public override bool Equals(object obj) => Equals(obj as MvxColor);

        public override int GetHashCode() => ARGB;

        public override string ToString() => "#" + ARGB.ToString("x8");
    }
}
