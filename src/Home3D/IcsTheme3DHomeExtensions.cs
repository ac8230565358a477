/*
 * Returns the same 3D home layout path for any theme, never reading the theme argument.
 * ServiceProvider is a settable static slot that this method does not use.
 */
using System;
using Volo.Abp.AspNetCore.Mvc.UI.Theming;

namespace Zalvotia.Ics.Theme.Home3D
{
    public static class IcsTheme3DHomeExtensions
    {
        public static IServiceProvider ServiceProvider { get; set; }
        public static string GetIcsThemeHome3DLayout(this ITheme theme)
        {
            return "~/Zalvotia/Ics/Theme/Home3D/Layouts/DefaultLayout.cshtml";
        }
    }
}
