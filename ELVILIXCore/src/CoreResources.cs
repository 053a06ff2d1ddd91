/*
 * Supplies the light theme's palette as static MvxColor properties under CoreResources.Colors, so
 * shared code and platform views read one set of values. Each getter parses its hex string again
 * on every read, and nothing is cached.
 */
using MvvmCross.UI;

namespace ELVILIX.Core
{
    public static class CoreResources
    {
        public static class Colors
        {
            /// <summary>
            /// Each read returns a newly parsed MvxColor. Code that reads these in a loop pays the
            /// parse every time, so hold a local copy there.
            /// </summary>
            public static MvxColor theme_light_main_background { get { return MvxColor.ParseHexString("#ffffffff"); } }
            public static MvxColor theme_light_text_main { get { return MvxColor.ParseHexString("#ff233539"); } }
            /// <summary>
            /// Same string as theme_light_main_background, so converse text matches the main
            /// background exactly. Change both together to keep that pairing.
            /// </summary>
            public static MvxColor theme_light_text_converse { get { return MvxColor.ParseHexString("#ffffffff"); } }
            public static MvxColor theme_light_text_secondary { get { return MvxColor.ParseHexString("#ffafb8bb"); } }
            public static MvxColor theme_light_text_secondary_darker { get { return MvxColor.ParseHexString("#ff75888c"); } }
            public static MvxColor theme_light_line_spliter { get { return MvxColor.ParseHexString("#ffeef3f5"); } }
            public static MvxColor theme_light_accent_main { get { return MvxColor.ParseHexString("#ff61cfe9"); } }
            public static MvxColor theme_light_accent_secondary { get { return MvxColor.ParseHexString("#ff97c66b"); } }
            public static MvxColor theme_light_color_indicator_red { get { return MvxColor.ParseHexString("#ffff788d"); } }
            public static MvxColor theme_light_color_indicator_pink { get { return MvxColor.ParseHexString("#ffff89c0"); } }
            public static MvxColor theme_light_color_indicator_violet { get { return MvxColor.ParseHexString("#ffac85d4"); } }
            public static MvxColor theme_light_color_indicator_yellow { get { return MvxColor.ParseHexString("#ffffdd7d"); } }
            public static MvxColor theme_light_accent_gray_pb { get { return MvxColor.ParseHexString("#fff9f9fa"); } }
            public static MvxColor theme_light_icon_gray { get { return MvxColor.ParseHexString("#ffdadada"); } }
            public static MvxColor theme_light_loginwindow_accents { get { return MvxColor.ParseHexString("#ff5bcffb"); } }
        }
    }
}
