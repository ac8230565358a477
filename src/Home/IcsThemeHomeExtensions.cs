/*
 * Maps a home theme choice to the virtual path of its Razor layout, as extension methods on
 * ITheme; the theme argument itself is never read.
 */
using Zalvotia.Ics.Theme.Home.Zalvotia.Ics.Theme.Home;
using Volo.Abp.AspNetCore.Mvc.UI.Theming;

namespace Zalvotia.Ics.Theme.Home
{
    public static class IcsThemeHomeExtensions
    {
        public static string GetIcsThemeHomeLayout(this ITheme theme)
        {
            // With no explicit choice, IcsHomeTheme.Default is passed, which lands in the default
            // branch.
            return GetIcsThemeHomeLayout(theme, IcsHomeTheme.Default);
        }
        public static string GetIcsThemeHomeLayout(this ITheme theme, IcsHomeTheme icsTheme)
        {

            switch (icsTheme)
            {
                case IcsHomeTheme.Blue:
                    return "~/Zalvotia/Ics/Theme/Home/Layouts/BlueHomeLayout.cshtml";
                case IcsHomeTheme.StarrySky:
                    return "~/Zalvotia/Ics/Theme/Home/Layouts/StarrySkyHomeLayout.cshtml";
                case IcsHomeTheme.AiBlue:
                    return "~/Zalvotia/Ics/Theme/Home/Layouts/AiBlueHomeLayout.cshtml";
                // Default, and any value outside the named members such as a cast integer, gets
                // the plain home layout.
                default:
                    return "~/Zalvotia/Ics/Theme/Home/Layouts/HomeLayout.cshtml";
            }
        }
    }
}
